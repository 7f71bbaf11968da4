/*
 * Builds, under a given tree node, the tree of every function in tabel that points at the
 * function/ld pair it is passed, and recurses into each referrer so that the referrers of
 * referrers appear below it. Each pass checks the start and alarm outputs, clocks, sensors, moods,
 * motor, fan, condition, if-else, process, message, timed and transmitter functions, and for the
 * matches in most of these tables it adds a node and searches again with that function's own
 * number and key. Interface switches, rooms and GUI items only add leaf nodes. A search shares
 * mZoekFuncties (pairs visited and how often), mMainNodeText and mSearchError, which the top call
 * with steps 0 resets; mOverFlowError is only ever set here. Past depth 6 nodes turn red, and past
 * depth 20 a branch stops and one warning per search lists the pairs met more than once.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ELTANEX;

namespace Belvevik
{
    public partial class FormMain : Form
    {
        //search engine
        private void ZoekFunctie( int fnc, int ld, int steps, TreeNode trnode )
        {
            // The top-level call passes steps 0 and a node that has a parent. That call clears the
            // visited table and the warning flag, and takes the parent and node text as the
            // heading of its warning.
            if( steps == 0 )
            {
                mZoekFuncties.Clear();
                mMainNodeText = trnode.Parent.Text + ", " + trnode.Text;
                mSearchError = false;
            }
            // The key packs both numbers into one int, e.g. fnc 20, ld 3 gives 20*65535+3 =
            // 1310703; distinct pairs get distinct keys while ld stays in 0..65534. The third
            // array slot starts at 0 and gains 1 on each later visit, so a value above 0 means the
            // pair was reached more than once.
            int index = fnc * 65535 + ld;
            if( !mZoekFuncties.ContainsKey( index ) )
                mZoekFuncties.Add( fnc * 65535 + ld, new int[] { fnc, ld, 0 } );
            else
                mZoekFuncties[index][2] += 1;

            // The top call becomes depth 1, and every child search below receives this incremented
            // value, so steps is the depth of trnode's children.
            steps++;

            // Depths 7 to 20 still search on; they only flag the overflow and mark this node so
            // the user can find the deep chain.
            if( steps > 6 )
            {
                mOverFlowError = true;
                // Past depth 20 the branch ends here without adding children, whether or not the
                // warning was already shown, which keeps a loop of references from recursing
                // without end.
                if( steps > 20 )
                {
                    // A search warns once, at its first branch past depth 20.
                    if( mSearchError )
                    {
                        return;                        
                    }
                    else
                    {
                        mSearchError = true;
                        ShortNames GlbVar = new ShortNames();
                        string message = mMainNodeText + "\n";
                        // Values of the SortedList come in key order, so the message lists pairs
                        // by fnc and then ld; only pairs with a revisit count are named, as a loop
                        // of references keeps meeting the same pairs.
                        for( int i = 0; i < mZoekFuncties.Count; i++ )
                        {
                            int[] info = mZoekFuncties.Values[i];
                            if( info[2] > 0 )
                            {
                                message += tabel.MakeString(info[0], info[1],GlbVar.FncShort[info[0]]);
                                message += "\n";
                            }
                        }
                        MessageBox.Show( RsmText.GetString("msbText1") + "\n" + RsmText.GetString("msbText23") + " \n\n" + message,"CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        return;
                    }
                }
                // Reached only for depths 7 to 20; deeper calls have already returned above.
                trnode.ForeColor = System.Drawing.Color.Red;                
                trnode.EnsureVisible();
            }

            // A match with the global start output or the service alarm output adds a leaf tagged
            // {53,0} or {53,1}; neither is searched further.
            if( tabel.glbVar.outpStart.GetFnc() == fnc &&
                tabel.glbVar.outpStart.GetLd() == ld )
            {
                TreeNode trstart = new TreeNode( GlbVar.FncShort[53] + " " + RsmText.GetString( "START_FNC" ) );
                trstart.Tag = new int[] { 53, 0 };
                trnode.Nodes.Add( trstart );
            }
            if (tabel.glbVar.service.GetAlarm().GetFnc() == fnc &&
                tabel.glbVar.service.GetAlarm().GetLd() == ld)
            {
                TreeNode trstart = new TreeNode(GlbVar.FncShort[53] + " " + RsmText.GetString("ALARM_FNC"));
                trstart.Tag = new int[] { 53, 1 };
                trnode.Nodes.Add(trstart);
            }
            // Each clock whose output is this pair becomes a child with image 4, tagged with 69
            // and the clock's key; clocks are not searched further.
            SortedList<int, Clock> clocks = tabel.clocks;
            for (int clockLoop = 0; clockLoop < clocks.Count; clockLoop++)
            {
                if (clocks.Values[clockLoop].mOutput.GetFnc() == fnc &&
                    clocks.Values[clockLoop].mOutput.GetLd() == ld)
                {
                    TreeNode trClocks = new TreeNode(GlbVar.FncShort[69] + " " + MakeNodeText(clocks.Values[clockLoop]), 4, 4);
                    trClocks.Tag = new int[] { 69, clocks.Keys[clockLoop] };
                    trnode.Nodes.Add(trClocks);
                }
            }

            // Sensors of type 1 have two slots (i = 0 and 1), and each matching slot adds its own
            // node, so one sensor can appear twice under the same parent. Other sensors, except
            // type 6, compare only slot 0.
            ObjectList<int, Sensor> sensors = tabel.sensors;
            for ( int sensLoop = 0; sensLoop < sensors.Count; sensLoop++ )
            {
		Sensor pSens = sensors.Values[sensLoop];

		if ( pSens.GetSensType() == 1 )
		{
		    List<TreeNode>	RfNode = new List<TreeNode>();

		    // A continue inside the switches below skips to the next slot, not out of the switch,
		    // so a slot that does not match adds nothing.
		    for(int i = 0; i < 2; i++)
		    {
		    switch (fnc)
		    {
		    // When searching fnc 1, a slot set to fnc 1 or 2 matches on its first ld, and a slot
		    // set to 56 or 57 matches if any of its three ld values equals ld.
		    case	1:
		    	switch (pSens.GetFnc(i))
		    	{
		    	case	1:
		    	case	2:
			    if (pSens.GetLd1(i) != ld)
			    	continue;
			    RfNode.Add( new TreeNode( GlbVar.FncShort[20] + " " + tabel.MakeString( 20, sensors.Keys[sensLoop] ), 2, 2) );
		    	    break;

		    	case	56:
		    	case	57:
			    if ((pSens.GetLd1(i) != ld) && (pSens.GetLd2(i) != ld) && (pSens.GetLd3(i) != ld))
			    	continue;
			    RfNode.Add( new TreeNode( GlbVar.FncShort[20] + " " + tabel.MakeString( 20, sensors.Keys[sensLoop] ), 2, 2) );
			    break;
		    	default:
			    continue;
		    	}
		    	break;

		    // When searching fnc 2, only a slot set to fnc 2 whose second ld equals ld matches.
		    case	2:
		    	if ((pSens.GetFnc(i) != 2) || (pSens.GetLd2(i) != ld))
			    continue;

		    	RfNode.Add( new TreeNode( GlbVar.FncShort[20] + " " + tabel.MakeString( 20, sensors.Keys[sensLoop] ), 2, 2) );
		    	break;

		    // For fnc 8 and 15 the slot must carry the same fnc and its first ld must equal ld.
		    case	8:
		    case	15:
		    	if (pSens.GetFnc(i) == fnc && pSens.GetLd1(i) == ld)
			    RfNode.Add( new TreeNode( GlbVar.FncShort[20] + " " + tabel.MakeString( 20, sensors.Keys[sensLoop] ), 2, 2) );
		    	break;
		    // For any other fnc a type 1 sensor never matches.
		    default:
			continue;
		    }
		    }

		    // Nodes are only attached after both slots are checked; each one is tagged with 20 and
		    // the sensor key and then searched as functions 21 to 26 with that key.
		    foreach( TreeNode RfChild in RfNode )
		    {
			RfChild.Tag = new int[] { 20, sensors.Keys[sensLoop] };
			trnode.Nodes.Add(RfChild);

			// The six calls share one steps value, so they all add their findings as siblings
			// under RfChild, and each records its own pair in mZoekFuncties.
			ZoekFunctie( 21, sensors.Keys[sensLoop], steps, RfChild );
			ZoekFunctie( 22, sensors.Keys[sensLoop], steps, RfChild );
			ZoekFunctie( 23, sensors.Keys[sensLoop], steps, RfChild );
			ZoekFunctie( 24, sensors.Keys[sensLoop], steps, RfChild );
			ZoekFunctie( 25, sensors.Keys[sensLoop], steps, RfChild );
			ZoekFunctie( 26, sensors.Keys[sensLoop], steps, RfChild );
		    }
		}
		else if ( (pSens.GetSensType() != 6) && (pSens.GetFnc(0) == fnc && pSens.GetLd1(0) == ld ) )
		{
		    TreeNode trsensor = new TreeNode( GlbVar.FncShort[20] + " " + tabel.MakeString( 20, sensors.Keys[sensLoop] ), 2, 2 );
		    trsensor.Tag = new int[] { 20, sensors.Keys[sensLoop] };
		    trnode.Nodes.Add( trsensor );

		    ZoekFunctie( 21, sensors.Keys[sensLoop], steps, trsensor );
		    ZoekFunctie( 22, sensors.Keys[sensLoop], steps, trsensor );
		    ZoekFunctie( 23, sensors.Keys[sensLoop], steps, trsensor );
		    ZoekFunctie( 24, sensors.Keys[sensLoop], steps, trsensor );
		    ZoekFunctie( 25, sensors.Keys[sensLoop], steps, trsensor );
		    ZoekFunctie( 26, sensors.Keys[sensLoop], steps, trsensor );
		}
            }

            //Moods CMOOD_FNC
            FunctionList<int, GeneralMood> GenMoods = tabel.generalmoods;
            // For fnc 1 a mood matches when its Rlvl for this ld is anything but NOCHANGE, for fnc
            // 2 when its Dlvl is; for any other fnc it matches when one of its five extended
            // functions is this pair.
            for( int Loop = 0; Loop < GenMoods.Count; Loop++ )
            {
                bool check = false;
                if( fnc == 1 )
                {
                    if( GenMoods.Values[Loop].GetRlvl( ld ) != (int)Tables.inputradio.NOCHANGE )
                        check = true;
                }
                else if( fnc == 2 )
                {
                    if( GenMoods.Values[Loop].GetDlvl( ld ) != (int)Tables.inputradio.NOCHANGE )
                        check = true;
                }
                else
                {
                    for( int gmLoop = 0; gmLoop < 5; gmLoop++ )
                    {
                        if (GenMoods.Values[Loop].GetExtFncs(gmLoop).GetFnc() == fnc 
                            && GenMoods.Values[Loop].GetExtFncs(gmLoop).GetLd() == ld)
                        {
                            check = true;
                        }
                    }
                }
                if( check )
                {

                    TreeNode trMood = new TreeNode( GlbVar.FncShort[10] + " " + tabel.MakeString( 10, GenMoods.Keys[Loop] ), 2, 2 );
                    trMood.Tag = new int[] { 10, GenMoods.Keys[Loop] };
                    trnode.Nodes.Add( trMood );

                    ZoekFunctie( 10, GenMoods.Keys[Loop], steps, trMood );
                }
            }

            // A timed mood matches when any of its ten outputs is this pair; it is searched again
            // as fnc 9 with its key.
            FunctionList<int, LocalMood> TimedMoods = tabel.timedlmoods;
            for( int Loop = 0; Loop < TimedMoods.Count; Loop++ )
            {
                bool check = false;
                for( int tmLoop = 0; tmLoop < 10; tmLoop++ )
                {
                    if( TimedMoods.Values[Loop].GetOutput( tmLoop ).GetFnc() == fnc
                        && TimedMoods.Values[Loop].GetOutput( tmLoop ).GetLd() == ld )
                    {
                        check = true;
                    }
                }
                if( check )
                {

                    TreeNode trTimedMood = new TreeNode( GlbVar.FncShort[9] + " " + tabel.MakeString( 9, TimedMoods.Keys[Loop] ), 2, 2 );
                    trTimedMood.Tag = new int[] { 9,TimedMoods.Keys[Loop]};
                    trnode.Nodes.Add( trTimedMood );

                    ZoekFunctie( 9, TimedMoods.Keys[Loop], steps, trTimedMood );
                }
            }

            //Local Moods LOCMOOD_FNC
            FunctionList<int, LocalMood> LocalMoods = tabel.localmoods;
            // Same test as the timed moods; the break only stops the scan early, since one
            // matching output is enough.
            for( int Loop = 0; Loop < LocalMoods.Count; Loop++ )
            {
                bool check = false;
                for( int lmLoop = 0; lmLoop < 10; lmLoop++ )
                {
                    if( LocalMoods.Values[Loop].GetOutput( lmLoop ).GetFnc() == fnc
                        && LocalMoods.Values[Loop].GetOutput( lmLoop ).GetLd() == ld )
                    {
                        check = true;
                        break;
                    }
                }
                if( check )
                {

                    TreeNode trLocalMood = new TreeNode( GlbVar.FncShort[8] + " " + tabel.MakeString( 8, LocalMoods.Keys[Loop] ), 2, 2 );
                    trLocalMood.Tag = new int[] { 8, LocalMoods.Keys[Loop] };
                    trnode.Nodes.Add( trLocalMood );

                    ZoekFunctie( 8, LocalMoods.Keys[Loop], steps, trLocalMood );
                }
            }
            // && binds tighter than ||, so a motor matches when either its power output or its
            // direction output is this pair. A match is searched both as fnc 6 and as fnc 55 with
            // the motor's key.
            ObjectList<int, MotorFnc> Motorfncs = tabel.motorfncs;
            for( int Loop = 0; Loop < Motorfncs.Count; Loop++ )
            {
                if( Motorfncs.Values[Loop].GetPower().GetFnc() == fnc && Motorfncs.Values[Loop].GetPower().GetLd() == ld
                    || Motorfncs.Values[Loop].GetDirection().GetFnc() == fnc && Motorfncs.Values[Loop].GetDirection().GetLd() == ld )
                {
                    TreeNode trMotorfnc = new TreeNode( GlbVar.FncShort[6] + " " + tabel.MakeString( 6, Motorfncs.Keys[Loop] ), 2, 2 );
                    trMotorfnc.Tag = new int[] { 6, Motorfncs.Keys[Loop] };
                    trnode.Nodes.Add( trMotorfnc );

                    ZoekFunctie( 6, Motorfncs.Keys[Loop], steps, trMotorfnc );
                    ZoekFunctie( 55, Motorfncs.Keys[Loop], steps, trMotorfnc ); //RELAY_RW

                }
            }
            // A fan matches on either its light output or its fan output, and is searched again as
            // fnc 7.
            ObjectList<int, FanFnc> Fanfncs = tabel.fanfncs;
            for( int Loop = 0; Loop < Fanfncs.Count; Loop++ )
            {
                if( Fanfncs.Values[Loop].GetOutpLight().GetFnc() == fnc && Fanfncs.Values[Loop].GetOutpLight().GetLd() == ld
                    || Fanfncs.Values[Loop].GetOutpFan().GetFnc() == fnc && Fanfncs.Values[Loop].GetOutpFan().GetLd() == ld )
                {
                    TreeNode trFanfnc = new TreeNode( GlbVar.FncShort[7] + " " + tabel.MakeString( 7, Fanfncs.Keys[Loop] ), 2, 2 );
                    trFanfnc.Tag = new int[] { 7, Fanfncs.Keys[Loop] };
                    trnode.Nodes.Add( trFanfnc );

                    ZoekFunctie( 7, Fanfncs.Keys[Loop], steps, trFanfnc );
                }
            }

            //Conditions CONDITION_FNC
            ObjectList<int, Condition> Conditions = tabel.conditions;
            // A condition matches when any of its outputs 0 to 4 is this pair, and is searched
            // again as fnc 60.
            for( int Loop = 0; Loop < Conditions.Count; Loop++ )
            {
                if( Conditions.Values[Loop].GetOutput( 0 ).GetFnc() == fnc && Conditions.Values[Loop].GetOutput( 0 ).GetLd() == ld
                    || Conditions.Values[Loop].GetOutput( 1 ).GetFnc() == fnc && Conditions.Values[Loop].GetOutput( 1 ).GetLd() == ld
                    || Conditions.Values[Loop].GetOutput( 2 ).GetFnc() == fnc && Conditions.Values[Loop].GetOutput( 2 ).GetLd() == ld
                    || Conditions.Values[Loop].GetOutput( 3 ).GetFnc() == fnc && Conditions.Values[Loop].GetOutput( 3 ).GetLd() == ld
                    || Conditions.Values[Loop].GetOutput( 4 ).GetFnc() == fnc && Conditions.Values[Loop].GetOutput( 4 ).GetLd() == ld )
                {
                    TreeNode trCondition = new TreeNode( GlbVar.FncShort[60] + " " + tabel.MakeString( 60, Conditions.Keys[Loop] ), 2, 2 );
                    trCondition.Tag = new int[] { 60, Conditions.Keys[Loop] };
                    trnode.Nodes.Add( trCondition );

                    ZoekFunctie( 60, Conditions.Keys[Loop], steps, trCondition );
                }
            }

            //IfElse IF_ELSE_FNC
            ObjectList<int, IfElseFnc> Ifelsefncs = tabel.ifelsefncs;
            // An if-else function matches when its condition, its false branch or its true branch
            // is this pair, and is searched again as fnc 4.
            for( int Loop = 0; Loop < Ifelsefncs.Count; Loop++ )
            {
                if( Ifelsefncs.Values[Loop].GetCondition().GetFnc() == fnc && Ifelsefncs.Values[Loop].GetCondition().GetLd() == ld
                    || Ifelsefncs.Values[Loop].GetConFalse().GetFnc() == fnc && Ifelsefncs.Values[Loop].GetConFalse().GetLd() == ld
                    || Ifelsefncs.Values[Loop].GetConTrue().GetFnc() == fnc && Ifelsefncs.Values[Loop].GetConTrue().GetLd() == ld )
                {
                    TreeNode trIfelsefnc = new TreeNode( GlbVar.FncShort[4] + " " + tabel.MakeString( 4, Ifelsefncs.Keys[Loop] ), 2, 2 );
                    trIfelsefnc.Tag = new int[] { 4, Ifelsefncs.Keys[Loop] };
                    trnode.Nodes.Add( trIfelsefnc );

                    ZoekFunctie( 4, Ifelsefncs.Keys[Loop], steps, trIfelsefnc );
                }
            }
            //Carbu CARB_FNC
            ObjectList<int, ProcesFnc> Procesfncs = tabel.procesfncs;
            // A process function matches on its check or its output, and is searched again as fnc
            // 3.
            for( int Loop = 0; Loop < Procesfncs.Count; Loop++ )
            {
                if( Procesfncs.Values[Loop].GetChk().GetFnc() == fnc && Procesfncs.Values[Loop].GetChk().GetLd() == ld
                    || Procesfncs.Values[Loop].GetOutp().GetFnc() == fnc && Procesfncs.Values[Loop].GetOutp().GetLd() == ld )
                {
                    TreeNode trCarbu = new TreeNode( GlbVar.FncShort[3] + " " + tabel.MakeString( 3, Procesfncs.Keys[Loop] ), 2, 2 );
                    trCarbu.Tag = new int[] { 3, Procesfncs.Keys[Loop] };
                    trnode.Nodes.Add( trCarbu );

                    ZoekFunctie( 3, Procesfncs.Keys[Loop], steps, trCarbu );
                }
            }

            // Messages only match interface searches. A message whose Tp is TP_ON matches any
            // interface for which the lookup with ld reports IsLCDTP; any other message matches
            // when its Tp value equals ld.
            ObjectList<int, ELTANEX.Message> Messages = tabel.messages;
            for( int Loop = 0; Loop < Messages.Count; Loop++ )
            {
                if( Messages.Values[Loop].GetTp() == (int)Tables.LCDtp.TP_ON )
                {
                    if( fnc == (int)Tables.fnctype.INTERFACE_FNC && tabel.iinterfaces[ld].IsLCDTP() )
                    {
                        TreeNode trMsg = new TreeNode( GlbVar.FncShort[54] + " " + tabel.MakeString( 54, Messages.Keys[Loop] ), 2, 2 );
                        // The tag holds MSG_FNC while the text and the search use 54; both
                        // identify the same message key.
                        trMsg.Tag = new int[] { (int)Tables.fnctype.MSG_FNC, Messages.Keys[Loop] };
                        trnode.Nodes.Add( trMsg );

                        ZoekFunctie( 54, Messages.Keys[Loop], steps, trMsg );
                    }
                }
                else if( (int)Tables.fnctype.INTERFACE_FNC == fnc && Messages.Values[ Loop ].GetTp() == ld )
                {
                    TreeNode trMsg = new TreeNode( GlbVar.FncShort[54] + " " + tabel.MakeString( 54, Messages.Keys[Loop] ), 2, 2 );
                    trMsg.Tag = new int[] { (int)Tables.fnctype.MSG_FNC, Messages.Keys[Loop] };
                    trnode.Nodes.Add( trMsg );

                    ZoekFunctie( 54, Messages.Keys[Loop], steps, trMsg );
                }
            }

            //Timed functions TIMED_FNC
            ObjectList<int, TimedFnc> TimedFncs = tabel.timedfncs;
            // A timed function whose output is this pair is searched twice, as fnc 5 and as fnc
            // 12, with its key.
            for( int Loop = 0; Loop < TimedFncs.Count; Loop++ )
            {
                if( TimedFncs.Values[Loop].GetOutput().GetFnc() == fnc && TimedFncs.Values[Loop].GetOutput().GetLd() == ld )
                {
                    TreeNode trTimedfnc = new TreeNode( GlbVar.FncShort[5] + " " + tabel.MakeString( 5, TimedFncs.Keys[Loop] ), 2, 2 );
                    trTimedfnc.Tag = new int[] { 5, TimedFncs.Keys[Loop] };
                    trnode.Nodes.Add( trTimedfnc );

                    ZoekFunctie( 5, TimedFncs.Keys[Loop], steps, trTimedfnc );
                    ZoekFunctie( 12, TimedFncs.Keys[Loop], steps, trTimedfnc );
                }
            }
            //Transmitters TRANSM_FNC
            ObjectList<int, TransFnc> Transfncs = tabel.transfncs;
            // A transmitter whose output is this pair is searched again as fnc 11.
            for( int Loop = 0; Loop < Transfncs.Count; Loop++ )
            {
                if( Transfncs.Values[Loop].GetOutput().GetFnc() == fnc && Transfncs.Values[Loop].GetOutput().GetLd() == ld )
                {
                    TreeNode trTransfnc = new TreeNode( GlbVar.FncShort[11] + " " + tabel.MakeString( 11, Transfncs.Keys[Loop] ), 2, 2 );
                    trTransfnc.Tag = new int[] { 11, Transfncs.Keys[Loop] };
                    trnode.Nodes.Add( trTransfnc );

                    ZoekFunctie( 11, Transfncs.Keys[Loop], steps, trTransfnc );
                }
            }

            // Interfaces INTERFACE_FNC
            ObjectList<int, IInterface> iinterfaces = tabel.iinterfaces;
            // Each interface has eight switches, and a switch matches when its short or its long
            // function set is this pair. Interface nodes are leaves and are never searched
            // further.
            for( int Loop = 0; Loop < iinterfaces.Count; Loop++ )
            {
                for( int sLoop = 0; sLoop < 8; sLoop++ )
                {
                    if( iinterfaces.Values[Loop].getSw( sLoop ).getSFncSet().GetFnc() == fnc && iinterfaces.Values[Loop].getSw( sLoop ).getSFncSet().GetLd() == ld ||
                        iinterfaces.Values[Loop].getSw( sLoop ).getLFncSet().GetFnc() == fnc && iinterfaces.Values[Loop].getSw( sLoop ).getLFncSet().GetLd() == ld )
                    {
                        // For sensor and audio searches the text comes from GetText with 254 in
                        // place of the switch index; other searches pass the switch index.
                        if( fnc == (int)Tables.fnctype.SENS_FNC || fnc == (int)Tables.fnctype.AUDIO_FNC )
                        {
                            string Text = GetText( Loop, 254 );
                            TreeNode Child1 = new TreeNode(GlbVar.FncShort[100] + " " + tabel.MakeString(100, iinterfaces.Keys[Loop]) + Text, 1, 1);

                            // The tag packs interface key and switch, e.g. key 3, switch 5 gives
                            // 3*8+5 = 29.
                            Child1.Tag = new int[] { (int)Tables.fnctype.INTERFACE_FNC, iinterfaces.Keys[Loop] * 8 + sLoop };
                            trnode.Nodes.Add( Child1 );
                        }
                        else
                        {
                            string Text = GetText( Loop, sLoop );
                            TreeNode Child1 = new TreeNode(GlbVar.FncShort[100] + " " + tabel.MakeString(100, iinterfaces.Keys[Loop]) + Text, 1, 1);

                            Child1.Tag = new int[] { (int)Tables.fnctype.INTERFACE_FNC, iinterfaces.Keys[Loop] * 8 + sLoop };
                            trnode.Nodes.Add( Child1 );
                        }
                    }
                }
                // An interface whose sensor zone equals ld gets a node tagged with switch 0 of
                // that interface (key*8), and text from GetText with 253.
                if( fnc == (int)Tables.fnctype.SENS_FNC && iinterfaces.Values[Loop].GetSensorZone() == ld )
                {
                    string Text = GetText( Loop, 253 ); //Sensors off
                    TreeNode Child1 = new TreeNode(GlbVar.FncShort[100] + " " + tabel.MakeString(100, iinterfaces.Keys[Loop]) + Text, 1, 1);
                    Child1.Tag = new int[] { (int)Tables.fnctype.INTERFACE_FNC, iinterfaces.Keys[Loop] * 8 };
                    trnode.Nodes.Add( Child1 );
                }
                // Likewise for an audio search, an interface whose audio zone equals ld gets a
                // node with text from GetText with 255.
                if( fnc == (int)Tables.fnctype.AUDIO_FNC && iinterfaces.Values[Loop].GetAudioZone() == ld )
                {
                    string Text = GetText( Loop, 255 ); //Audiooff
                    TreeNode Child1 = new TreeNode(GlbVar.FncShort[100] + " " + tabel.MakeString(100, iinterfaces.Keys[Loop]) + Text, 1, 1);
                    Child1.Tag = new int[] { (int)Tables.fnctype.INTERFACE_FNC, iinterfaces.Keys[Loop] * 8 };
                    trnode.Nodes.Add( Child1 );
                }
            }
            // Rooms ROOM_FNC
            if( fnc == (int)Tables.fnctype.SENS_FNC || fnc == (int)Tables.fnctype.AUDIO_FNC )
            {
                // Rooms are only checked for sensor and audio searches; a room adds one node for
                // each of its five sensor zones equal to ld, so it can appear up to five times.
                for( int Loop = 0; Loop < tabel.rooms.Count; Loop++ )
                {
                    // The room's audio zone is compared with ld only when the search is an audio
                    // search.
                    if( fnc == (int)Tables.fnctype.AUDIO_FNC && tabel.rooms.Values[ Loop ].GetAudioZone() == ld )
                    {
                        string Text = GetText( Loop, 255 ); //Audiooff
                        TreeNode Child1 = new TreeNode(GlbVar.FncShort[101] + " " + tabel.MakeString(101, tabel.rooms.Keys[Loop]) + Text, 1, 1);
                        Child1.Tag = new int[] { (int)Tables.fnctype.ROOM_FNC, tabel.rooms.Keys[Loop] };
                        trnode.Nodes.Add( Child1 );
                    }
                    if( fnc == (int)Tables.fnctype.SENS_FNC )
                    {
                        for( int sLoop = 0; sLoop < 5; sLoop++ )
                        {
                            if( tabel.rooms.Values[ Loop ].GetSensorZone( sLoop ) == ld )
                            {
                                string Text = GetText( Loop, 253 ); //Sensors off
                                TreeNode Child1 = new TreeNode(GlbVar.FncShort[101] + " " + tabel.MakeString(101, tabel.rooms.Keys[Loop]) + Text, 1, 1);
                                Child1.Tag = new int[] { (int)Tables.fnctype.ROOM_FNC, tabel.rooms.Keys[ Loop ] };
                                trnode.Nodes.Add( Child1 );
                            }
                        }
                    }
                }
            }
            //TP: GUI items
            if (tabel.guis == null)
            {
                // A null list is replaced in tabel itself with an empty one, so the loops below
                // run without a null check and later code sees a list.
                tabel.guis = new List<GuiTable>();
            }
            foreach (GuiTable gtb in tabel.guis)
            {
                foreach (Page pg in gtb.pages)
                {
                    foreach (GuiItem item in pg.items)
                    {
                        // Only items whose mFnc is 1001 are compared, on their function set. The
                        // node shows the GUI and page names and has a null Tag, so it refers to no
                        // function and is not searched.
                        if (item.mFnc == 1001 && item.mFncSet.GetFnc()== fnc && item.mFncSet.GetLd() == ld)
                        {
                            string nodeText = "GUI: " + gtb.mName + ", " + "PAGE: " + pg.mName;
                            TreeNode Child1 = new TreeNode(nodeText, 2, 2);

                            Child1.Tag = null;
                            trnode.Nodes.Add(Child1);
                        }
                    }
                }
            }
        }
    }
}
