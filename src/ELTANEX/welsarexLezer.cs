/*
 * Reads project files and clock files that use a fixed binary layout. Each public method opens the
 * file into the shared field s and checks a three-byte marker. It then reads the version and
 * system bytes and either walks the record layout with the private readers or hands the rest of
 * the stream to BinaryFormatter through VersionBinder. The private readers consume s strictly in
 * file order, and readTables must call setVars first because the table readers take their record
 * counts from the max_ fields. Numbers are little-endian two- or four-byte values, strings are
 * fixed-width byte fields, and exceptions are caught and turned into 0, null, an empty list or a
 * default Tables.
 */
using System;
using System.IO;

using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;


namespace ELTANEX
{
	public class welsarexLezer
	{
		//###############################################################

		// read a WELSAREX file

		//###############################################################
		private System.IO.Stream s;
		
		/// <summary>
		/// Record counts for the table readers, filled by setVars from the system byte. Each reader
		/// loops exactly this many fixed-size records, so a count that differs from the one the
		/// file was written with shifts every later read, and the trailing marker check then fails.
		/// The values stay on the instance between calls.
		/// </summary>
		private int max_iinterfaces;
		private int max_audiozones;
		private int max_transfncs;
		private int max_timedfncs;
		private int max_ifelsefncs;
		private int max_fanfncs;
		private int max_motorfncs;
		private int max_localmoods;
		private int max_timedlmoods;
		private int max_generalmoods;
		private int max_sensors;
		private int max_conditions;
		private int max_messages;
		private int max_ointerfaces;
		private int max_procesfncs;
		private int max_flags;
	    /// <summary>
	    /// Number of panel records in an old-format project. When it is zero, the address table,
	    /// panels, tuners and cameras are all absent from the file.
	    /// </summary>
	    private int servuscount;

		public welsarexLezer()
		{
		}

		/// <summary>
		/// Returns the fourth byte, the file version, when the file opens with the three-byte
		/// marker. It returns 0 when the marker differs or when opening or reading throws. ReadByte
		/// gives -1 at end of stream and the byte cast turns that into 255, so a file holding only
		/// the marker reports version 255.
		/// </summary>
		public byte CheckFileVersion(string filename)
		{
			try
			{
				s = File.Open(filename, FileMode.Open, FileAccess.Read);
				byte b1,b2,b3;

				b1 = (byte)s.ReadByte();
				b2 = (byte)s.ReadByte();
				b3 = (byte)s.ReadByte();

				// The same three values open and close a project in readTables; ReadKlokken checks
				// a different marker.
				if(b1 != 75 || b2 != 38 || b3 != 80)
				{
					s.Close();
					return 0;
				}

				byte filever = (byte)s.ReadByte();

				s.Close();
				return filever;
			}
			catch(Exception)
			{
				if(s != null)
					s.Close();
				return 0;
			}
		}

		/// <summary>
		/// Returns the fifth byte, the system code that readTables compares with TelBase.WXGA, DIN
		/// and MICROS, or 0 on a bad marker or an exception. This value is not cast to byte, so a
		/// file ending after four bytes gives -1.
		/// </summary>
		public int CheckSystem(string filename)
		{
			try
			{
				s = File.Open(filename, FileMode.Open, FileAccess.Read);
				byte b1,b2,b3;

				b1 = (byte)s.ReadByte();
				b2 = (byte)s.ReadByte();
				b3 = (byte)s.ReadByte();
		
				if(b1 != 75 || b2 != 38 || b3 != 80)
				{
					s.Close();
					return 0;
				}

				// Skips the version byte so the next read lands on the system byte.
				s.ReadByte();
				int sys = s.ReadByte();

				s.Close();
				return sys;
			}
			catch(Exception)
			{
				if(s != null)
					s.Close();
				return 0;
			}
		}

		/// <summary>
		/// Loads a whole project. Version 73 is parsed field by field with the private readers,
		/// while 75, 76 and 80 are deserialized; both paths must then find the marker again
		/// directly after the data. A bad leading or trailing marker or an unknown system returns
		/// null. An exception, or any other version, returns a fresh Tables for MICROS.
		/// </summary>
		public Tables readTables(string filename)
		{
		    try
			{
				s = File.Open(filename, FileMode.Open, FileAccess.Read);
				IFormatter f = new BinaryFormatter();
				byte b1,b2,b3;

				b1 = (byte)s.ReadByte();
				b2 = (byte)s.ReadByte();
				b3 = (byte)s.ReadByte();

				if(b1 != 75 || b2 != 38 || b3 != 80)
				{
					s.Close();
					MessageBox.Show("nbtlezer: No WELSAREX file");
					return null;
				}

				byte filever = (byte)s.ReadByte();

				int system = s.ReadByte();

				// setVars knows only these three systems, so any other value is refused here
				// before any table is read.
				if(system != TelBase.WXGA && system != TelBase.DIN && system != TelBase.MICROS)
				{
					s.Close();
					MessageBox.Show("nbtlezer: No micros, compact or project file");
					return null;
				}

				// Must run before the readers below, which size and loop by the max_ fields it
				// sets.
				setVars(system);

				/////////////////////////////////////////////

				Tables tabels = new Tables(system);

				/////////////////////////////////////////////

				if(filever == 73)

				{			// old file
					// Discards 251 blocks of 53 bytes, 13,303 bytes in all, that come before the
					// tables in this format.
					for(int zz=0; zz<251; zz++)
					{
						byte[] buffer = new byte[53];
						s.Read(buffer, 0, 53);
					}
					
					// From here every read follows the file's byte order exactly; swapping two
					// calls would shift all later fields.
					tabels.iinterfaces = readIInterface();
					tabels.audiozones = readAudioZone();
					tabels.transfncs = readTransFnc();
					tabels.timedfncs = readTimedFnc();
					tabels.ifelsefncs = readIfElseFnc();
					tabels.fanfncs = readFanFnc();
					tabels.motorfncs = readMotorFnc();
					tabels.localmoods = readLocalMood();
					tabels.timedlmoods = readTimedLMood();
					tabels.generalmoods = readGeneralMood();
					tabels.sensors = readSensor();

					// A four-byte value read through readVBLong, while most numbers in this layout
					// take two bytes.
					tabels.baudrate = readVBLong();

					// Six 50-byte text fields; each is trimmed, or empty when its first byte is
					// zero.
					tabels.glbVar.nameKl = readString(50);
					tabels.glbVar.adres1Kl = readString(50);
					tabels.glbVar.adres2Kl = readString(50);

					tabels.glbVar.nameIns = readString(50);
					tabels.glbVar.adres1Ins = readString(50);
					tabels.glbVar.adres2Ins = readString(50);

					tabels.taal = readVBLong();

					tabels.glbVar.outpWait = s.ReadByte();
					tabels.glbVar.dlaLong = s.ReadByte();

					// The seven workday bytes go into a local array and are then copied into a new
					// seven-element array on glbVar.
					int[] workdays = new int[7];
					for(int i=0; i<7; i++)
					{
						workdays[i] = s.ReadByte();
					}

					tabels.glbVar.workdays = new int[7];
					for(int i=0; i<7; i++)
					{
						tabels.glbVar.workdays[i] = workdays[i];
					}

					tabels.glbVar.verwarming = s.ReadByte();
					tabels.glbVar.koeling = s.ReadByte();
					tabels.glbVar.SetDeltaTemp(Belvevik.Belvevik.TDSSensValToAsc(s.ReadByte(), 1, true));
					tabels.glbVar.SetVriesTemp(Belvevik.Belvevik.TDSSensValToAsc(s.ReadByte(), 1, false));

					tabels.glbVar.SetAnalogDelta(Belvevik.Belvevik.TDSSensValToAsc(s.ReadByte(), 1, true));

					tabels.glbVar.hysHum = s.ReadByte();
					tabels.glbVar.hysLux = s.ReadByte();

					int[] teltoString = new int[7];
					for(int i=0; i<7; i++)
					{
						teltoString[i] = s.ReadByte();
					}
					tabels.glbVar.TeltoString = teltoString;

					int[] teltoNummer = new int[7];
					for(int i=0; i<7; i++)
					{
						teltoNummer[i] = s.ReadByte();
					}
					tabels.glbVar.TeltoNummer = teltoNummer;
										
					// outpStart is a full ten-byte function record read by readFncSet.
					tabels.glbVar.outpStart = readFncSet();

					tabels.glbVar.autoZomertijd = s.ReadByte();

					tabels.glbVar.fadeIn = s.ReadByte();
					tabels.glbVar.fadeOut = s.ReadByte();

					tabels.res1 = s.ReadByte();
					tabels.res2 = s.ReadByte();
					tabels.res3 = s.ReadByte();

					/////////////////////////////////

					tabels.active = s.ReadByte();
					tabels.type = s.ReadByte();

					/////////////////////////////////

					tabels.initstr = readString(50);
					tabels.telnr = readString(50);
					tabels.callbacknr = readString(50);
					// Conditions come after the sensors because readCondition looks up sensor
					// types in tabels.sensors to rescale function 28 levels.
					tabels.conditions = readCondition(tabels.sensors);

					tabels.glbVar.service = readService();

					tabels.messages = readMessage();
					tabels.ointerfaces = readOInterface();
					tabels.procesfncs = readProcesFnc();
					tabels.flags = readFlag();

					// Security zones and rooms use fixed counts, 512 and 50, not the per-system
					// limits.
					tabels.seczones = readSecZone();

					tabels.rooms = readRoom();
					
                    // One byte. When it is zero, the file goes straight on to the 101 bytes after
                    // this block.
                    servuscount = s.ReadByte();
                    if(servuscount>0)
                    {
                        List<byte> serAdr = new List<byte>();
                        // A fixed 100-byte address table. readServus keys each panel by the
                        // position of its panel number in this list.
                        for(int i=0; i<100; i++)
                        {
                            serAdr.Add((byte)s.ReadByte());
                        }

                        tabels.SrvAdr = serAdr;

                        // read Servus
                        tabels.servussen = readServus(servuscount,serAdr);
                        // The same readTuner layout is read twice, first into tvs and then into
                        // radios.
                        tabels.tvs = readTuner();
                        tabels.radios = readTuner();
                        tabels.cameras = readCamera();
                    }
					// Consumes the 101 bytes that sit before the trailing marker, so the three
					// reads below land on it.
					int[] broodom = new int[101];
					for(int w = 0; w < 101; w++)
					{
						broodom[w] = s.ReadByte();
					}
				
					// The closing marker repeats the opening one. If any reader above consumed too
					// many or too few bytes, these reads miss it and the load gives null.
					b1 = (byte)s.ReadByte();
					b2 = (byte)s.ReadByte();
					b3 = (byte)s.ReadByte();

					s.Close();
			
					if(b1 != 75 || b2 != 38 || b3 != 80)
					{
						MessageBox.Show("nbtlezer: No WELSAREX file");
						return null;
					}
					return tabels;
				}
				else if(filever == 75 || filever == 76 || filever == 80)

				{			// new file
					// The binder renames and restricts every type the stream names before the
					// graph is built.
					f.Binder = new VersionBinder();
					
					// Reads the rest of the stream as one serialized Tables graph, replacing the
					// empty Tables built above. The max_ counts chosen from the system byte play
					// no part in this branch.
					tabels = (Tables)f.Deserialize(s);

                    tabels.InitNonSerialized();
					
					b1 = (byte)s.ReadByte();
					b2 = (byte)s.ReadByte();
					b3 = (byte)s.ReadByte();

					s.Close();
			
					if(b1 != 75 || b2 != 38 || b3 != 80)
					{
						MessageBox.Show("No WELSAREX file");
						return null;
					}
					return tabels;
				}
			}
			catch(Exception ex)
			{
				// Any exception during the reads ends here with a message. Execution then falls
				// through to close the stream and return a default MICROS Tables. A version other
				// than 73, 75, 76 or 80 gets the same result without a message.
				MessageBox.Show("nbtlezer: "+ex.Message);
			}
			if(s != null)
				s.Close();
			return new Tables(TelBase.MICROS);
		}

		/// <summary>
		/// Reads up to 100 clock entries from a clock file with its own three-byte marker. Versions
		/// 2 and 1 differ in record layout; any other version reads no records and only checks the
		/// closing marker. Kept entries are keyed by slot number 0 to 99, so empty or rejected
		/// slots leave gaps. Failures return an empty list, with a message only for a marker
		/// mismatch.
		/// </summary>
		public SortedList<int, Clock> ReadKlokken(string filename, Tables tabel)
		{
		    try
			{
				s = File.Open(filename, FileMode.Open, FileAccess.Read);
				byte b1, b2, b3;

				b1 = (byte)s.ReadByte();
				b2 = (byte)s.ReadByte();
				b3 = (byte)s.ReadByte();

				if(b1 != 84 || b2 != 68 || b3 != 83)
				{
					s.Close();
					MessageBox.Show("nbtlezer: No Clk file");
					return new SortedList<int, Clock>();
				}

				SortedList<int, Clock> clks = new SortedList<int, Clock>();

				// The byte after the version is read only to move past it.
				byte filever = (byte)s.ReadByte();

				byte project = (byte)s.ReadByte();

				if(filever == 2)
				{
					// Version 2 records are 20 bytes: eight single-byte fields, a ten-byte
					// function record and two skipped bytes.
					for(int i=0; i<100; i++)
					{
						int minuut = s.ReadByte();
						int uur = s.ReadByte();
						int dag = s.ReadByte();
						int maand = s.ReadByte();
						int jaar = s.ReadByte();
						int prio_ink = s.ReadByte();
						int prio_bui = s.ReadByte();
						int opties = s.ReadByte();

						FncSet fs = readFncSet();

						s.ReadByte();
						s.ReadByte();

						// Two-digit years: values above 90 get 1900 added. Others are placed in
						// the current century by cutting the current year down to its hundreds, so
						// a stored 5 becomes year 5 of the present century.
						if(jaar > 90)
							jaar = 1900 + jaar;
						else
							jaar = System.DateTime.Now.Year - System.DateTime.Now.Year % 100 + jaar;

						DateTime dt = new DateTime();
						// Fields that cannot form a date, such as month 0 or day 31 in a 30-day
						// month, make the DateTime constructor throw, and the empty catch drops
						// just that slot. Sets whose function FunctionExist rejects, or whose
						// function is 0, are dropped as well.
						try
						{
							if(tabel.FunctionExist(fs.GetFnc(), fs.GetLd()))
							{
								dt = new DateTime(jaar, maand, dag, uur, minuut, 0);
								if(fs.GetFnc() != 0)
									clks.Add(i, new Clock(dt, fs, opties, prio_bui, prio_ink));
							}
						}
						catch(Exception)
						{
						}
					}
				}
				else if(filever == 1)
				{
					// Version 1 records are 13 bytes, with function, ld and level as single bytes.
					// The function is checked before the year is computed, and the set built from
					// these bytes goes through CheckOldFnc.
					for(int i=0; i<100; i++)
					{
						int minuut = s.ReadByte();
						int uur = s.ReadByte();
						int dag = s.ReadByte();
						int maand = s.ReadByte();
						int jaar = s.ReadByte();
						int prio_ink = s.ReadByte();
						int prio_bui = s.ReadByte();
						int opties = s.ReadByte();
						int fnc = s.ReadByte();
						int ld = s.ReadByte();
						int lvl = s.ReadByte();
						s.ReadByte();
						s.ReadByte();

						if(tabel.FunctionExist(fnc, ld))
						{
							// The raw ld goes in unchanged here, whereas readFncSet adds 1 for
							// functions 65, 28 and 66. CheckOldFnc subtracts 1 when it turns an
							// old function into 65 or 66.
							FncSet fs = CheckOldFnc(new FncSet(fnc, ld, 0, (float)lvl), tabel);

							if(jaar > 90)
								jaar = 1900 + jaar;
							else
								jaar = System.DateTime.Now.Year - System.DateTime.Now.Year % 100 + jaar;

							DateTime dt = new DateTime();
							try
							{
								dt = new DateTime(jaar, maand, dag, uur, minuut, 0);
								if(fs.GetFnc() != 0)
									clks.Add(i, new Clock(dt, fs, opties, prio_bui, prio_ink));
							}
							catch(Exception)
							{
							}
						}
					}
				}

		
				b1 = (byte)s.ReadByte();
				b2 = (byte)s.ReadByte();
				b3 = (byte)s.ReadByte();

				s.Close();
		
				// A mismatch of the closing marker discards all entries read.
				if(b1 != 84 || b2 != 68 || b3 != 83)
				{
					MessageBox.Show("nbtlezer: No Clk file");
					return new SortedList<int, Clock>();
				}

				return clks;
			}
			catch(Exception)
			{
				// Exceptions close the stream without a message and fall through to an empty list.
				if(s != null)
					s.Close();
			}
			return new SortedList<int, Clock>();
		}

		/// <summary>
		/// Maps a version-1 function set onto the current function numbers and returns the changed
		/// set. Function 2 gets an option from its output's pulse time. Functions 32 to 49 become
		/// 66, and 21 to 27 or 29 become 65; in both cases the old number goes into the option and
		/// ld drops by 1. Other functions pass unchanged, and an exception gives a new empty
		/// FncSet.
		/// </summary>
		private FncSet CheckOldFnc(FncSet fs, Tables tabel)
		{
			try
			{
				// The loop below searches only the first sixteen entries, indices 0 to 15.
				int[] pulstijden = new int[]  { 1,2,4,5,8,14,20,29,59,117,234,586,1172,1759,3516,7031,10 };

				switch(fs.GetFnc())
				{
					case 2:		// dimmer
						// A result of -1 leaves the option as it was.
						int dev = tabel.BusDimmer(fs.GetLd()-1);
						if(dev != -1)
						{
							int old = 0;
							// Searches downward for the highest index whose table value is below
							// the output's pulse time, then copies that index into both four-bit
							// halves as n + 16n. A pulse time of 10 stops at index 4 (8 < 10),
							// giving 68. A pulse time of 1 or less matches nothing, and the option
							// becomes 0.
							for(int n=15; n>=0; n--)
							{
								// The output is picked by (ld - 1) % 8 on the interface that
								// BusDimmer returned, eight outputs per interface.
								if(pulstijden[n] < tabel.ointerfaces[dev].GetOutput(((fs.GetLd()-1) % 8)).GetPulseTime())
								{
									old = n;
									old = old + (old * 16);
									break;
								}
							}
							fs.SetOpt(old);
						}
						break;

					case 32:
					case 33:
					case 34:
					case 35:
					case 36:
					case 37:
					case 38:
					case 39:
					case 40:
					case 41:
					case 42:
					case 43:
					case 44:
					case 45:
					case 46:
					case 47:
					case 48:
					case 49:
						// The old function number becomes the option. For 44 the option also takes
						// the level, so a level of 3 gives option 47, and the level is set to 255.
						// An option of 36 is changed to 38, all before the function becomes 66.
						fs.SetOpt(fs.GetFnc());
						if(fs.GetFnc() == 44)
						{
							fs.SetOpt(44 + (int)fs.GetLvl());
							fs.SetLvl(255);
						}
						if(fs.GetOpt() == 36)
						{
							fs.SetOpt(38);
						}
						fs.SetFnc(66);
						fs.SetLd(fs.GetLd()-1);
						break;

					case 21:
					case 22:
					case 23:
					case 24:
					case 25:
					case 26:
					case 27:
					case 29:
						// The same scheme for function 65, without the level and option
						// adjustments.
						fs.SetOpt(fs.GetFnc());
						fs.SetFnc(65);
						fs.SetLd(fs.GetLd()-1);
						break;
				}

				return fs;
			}
			catch(Exception)
			{
				return new FncSet();
			}
		}
		
		//------------------------------------------------------------------------
		private ObjectList<int, IInterface> readIInterface()
		{
			// Each record is a 50-byte name, a two-byte value and three two-byte settings,
			// followed by eight 86-byte switch records: two function sets, a 50-byte text, two
			// 7-byte texts and a two-byte option. That makes 746 bytes per interface, keyed from
			// 0. A blank name still consumes the whole record but adds nothing.
			ObjectList<int, IInterface> tabel = new ObjectList<int, IInterface>(max_iinterfaces);

			for(int i=0; i<max_iinterfaces; i++)
			{
				int interf;
				string iname;

				iname = readString(50);
				interf = readVBInt();

				if(!iname.Trim().Equals(""))
				{
					tabel.Add(i, new IInterface(iname, interf));
					tabel[i].setAudiozone(readVBInt());
					tabel[i].setSensorzone(readVBInt());
					tabel[i].setOptions(readVBInt());
				}
				else
				{
					// Read and discarded to stay aligned with the next field.
					readVBInt();
					readVBInt();
					readVBInt();
				}

				for(int j=0; j<8; j++)
				{
					bool uit = true;
					bool IRout = true;
					bool timX2 = false;
					bool sleep = false;

					FncSet fs, fs2;

					fs = readFncSet();
					// The stored level of both function sets is replaced by 3.
					fs.SetLvl(3);
					fs2 = readFncSet();
					fs2.SetLvl(3);
					string dim_uit = readString(50).Trim();

					string toon = readString(7).Trim();
					string toff = readString(7).Trim();

					int opt = readVBInt();

					// Option bits: 128 sets uit, 64 sets IRout, 32 sets timX2 and 16 sets sleep.
					// An option of 192 gives uit and IRout true and the other two false.
					if((opt & 128) == 0)
						uit = false;
					if((opt & 64) == 0)
						IRout = false;
					if((opt & 32) != 0)
						timX2 = true;
					if((opt & 16) != 0)
						sleep = true;

					if(!iname.Trim().Equals(""))
						tabel[i].addSw(j, fs, fs2, dim_uit, toon, toff, uit, IRout, timX2, sleep);
				}
			}
			return tabel;
		}

		//------------------------------------------------------------------------
		private ObjectList<int, AudioZone> readAudioZone()
		{
			// Audio zones are keyed from 1 to max_audiozones, not from 0. Each record is two bytes
			// followed by a 50-byte name.
			ObjectList<int, AudioZone> tabel = new ObjectList<int, AudioZone>(max_audiozones);

			for(int i=1; i<=max_audiozones; i++)
			{
				int st, vol;
				string name;

				st = s.ReadByte();
				vol = s.ReadByte();
				name = readString(50);

				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new AudioZone(st, vol, name));
				}
			}
			return tabel;
		}

		//------------------------------------------------------------------------
		private ObjectList<int, TransFnc> readTransFnc()
		{
			// Each record is a 50-byte name followed by a function set, 60 bytes, keyed from 0;
			// readTimedFnc stores the same two parts in the reverse order.
			string name;
			FncSet fs;

			ObjectList<int, TransFnc> tabel = new ObjectList<int, TransFnc>(max_transfncs);

			for(int i=0; i<max_transfncs; i++)
			{
				name = readString(50);
				fs = readFncSet();

				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new TransFnc(name, fs));
				}
			}
			return tabel;
		}

		//------------------------------------------------------------------------
		private ObjectList<int, TimedFnc> readTimedFnc()
		{
			// The function set comes before the name here.
			string name;
			FncSet fs;

			ObjectList<int, TimedFnc> tabel = new ObjectList<int, TimedFnc>(max_timedfncs);

			for(int i=0; i<max_timedfncs; i++)
			{
				fs = readFncSet();
				name = readString(50);

				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new TimedFnc(name, fs));
				}
			}
			return tabel;
		}

		//------------------------------------------------------------------------
		private ObjectList<int, IfElseFnc> readIfElseFnc()
		{
			// A name, then the condition set and the two branch sets, 80 bytes per record.
			string name;
			FncSet c, f1, f2;

			ObjectList<int, IfElseFnc> tabel = new ObjectList<int, IfElseFnc>(max_ifelsefncs);

			for(int i=0; i<max_ifelsefncs; i++)
			{
				name = readString(50);
				c = readFncSet();
				f1 = readFncSet();
				f2 = readFncSet();
				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new IfElseFnc(name, c, f1, f2));
				}
			}
			return tabel;
		}

		//------------------------------------------------------------------------
		private ObjectList<int, FanFnc> readFanFnc()
		{
			// Two function sets, the name and a one-byte group, 71 bytes per record.
			string name;
			FncSet c1, c2;
			int grp;


			ObjectList<int, FanFnc> tabel = new ObjectList<int, FanFnc>(max_fanfncs);

			for(int i=0; i<max_fanfncs; i++)
			{
				c1 = readFncSet();
				c2 = readFncSet();
				name = readString(50);
				grp = s.ReadByte();
				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new FanFnc(c1, c2, name, grp));
				}
			}
			return tabel;
		}

		//------------------------------------------------------------------------
		private ObjectList<int, MotorFnc> readMotorFnc()
		{
			// The same layout as readFanFnc without the group byte, 70 bytes per record.
			FncSet c1, c2;
			string name;

			ObjectList<int, MotorFnc> tabel = new ObjectList<int, MotorFnc>(max_motorfncs);

			for(int i=0; i<max_motorfncs; i++)
			{
				c1 = readFncSet();
				c2 = readFncSet();
				name = readString(50);
				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new MotorFnc(c1, c2, name));
				}
			}
			return tabel;
		}

		//------------------------------------------------------------------------
		private FunctionList<int, LocalMood> readLocalMood()
		{
			// Ten function sets, then pri, the name, uit and prim, 153 bytes per record.
			FncSet[] fncs;
			int pri;
			int prim;
			int uit;
			string name;

			FunctionList<int, LocalMood> tabel = new FunctionList<int, LocalMood>(max_localmoods);

			for(int i=0; i<max_localmoods; i++)
			{
				fncs = new FncSet[10];

				for(int j=0; j<10; j++)
				{
					fncs[j] = readFncSet();
				}

				pri = s.ReadByte();
				name = readString(50);
				uit = s.ReadByte();
				prim = s.ReadByte();


				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new LocalMood(fncs, pri, uit, prim, name));
				}
			}
			return tabel;
		}
		
		//------------------------------------------------------------------------
		private FunctionList<int, LocalMood> readTimedLMood()
		{
			// The same 153 bytes as readLocalMood, with the first byte moved ahead of the function
			// sets. In both readers the byte read first goes to the LocalMood constructor's second
			// parameter and the byte read last to its fourth.
			FncSet[] fncs;
			int pri;
			int prim;
			int uit;
			string name;

			FunctionList<int, LocalMood> tabel = new FunctionList<int, LocalMood>(max_timedlmoods);

			for(int i=0; i<max_timedlmoods; i++)
			{
				prim = s.ReadByte();
				fncs = new FncSet[10];

				for(int j=0; j<10; j++)
				{
					fncs[j] = readFncSet();
				}

				name = readString(50);
				uit = s.ReadByte();
				pri = s.ReadByte();

				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new LocalMood(fncs, prim, uit, pri, name));
				}
			}
			return tabel;
		}

		//------------------------------------------------------------------------
		private FunctionList<int, GeneralMood> readGeneralMood()
		{
			// The loops run to plsize and tlkopsize inclusive, so the two byte tables hold 241 and
			// 121 entries. With six function sets, the name and two bytes, each record is 474
			// bytes.
			FncSet[] fns;
			int[] clstopl, tpltocls;
			string name;
			int pri, uut;
			int plsize = 240;
			int tlkopsize = 120;

			FunctionList<int, GeneralMood> tabel = new FunctionList<int, GeneralMood>(max_generalmoods);

			for(int i=0; i<max_generalmoods; i++)
			{
				clstopl = new int[plsize+1];
				tpltocls = new int[tlkopsize+1];
				fns = new FncSet[6];

				for(int k=0; k<=plsize; k++)
				{
					clstopl[k] = s.ReadByte();
				}
				
				for(int j=0; j<=tlkopsize; j++)
				{
					tpltocls[j] = s.ReadByte();
				}
				for(int j=0; j<=5; j++)
				{
					fns[j] = readFncSet();
				}

				name = readString(50);
				pri = s.ReadByte();
				uut = s.ReadByte();

				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new GeneralMood(clstopl, tpltocls, fns, name, pri, uut));
				}
			}
			return tabel;
		}

		//------------------------------------------------------------------------
		private ObjectList<int, Sensor> readSensor()
		{
			// Sensors are keyed from 1 to max_sensors, and readCondition looks them up with the ld
			// that readFncSet raised by 1 for function 28. Each record is 62 bytes.
			ObjectList<int, Sensor> tabel = new ObjectList<int, Sensor>(max_sensors);

			for(int i=1; i<=max_sensors; i++)
			{
				int soort;
				byte atimmin, atimmax, teltime, teltype;
				int[] taa = new int[2];
				int[] taat = new int[2];
				int[] pu = new int[2];
				int[] pd = new int[2];
				string name;

				byte first = (byte)s.ReadByte();
				// The first byte packs the type in its low three bits and teltype in the upper
				// five, so 43 gives type 3 and teltype 5.
				soort = first & 7;
				teltype = (byte)(((first & 248) >> 3));

				atimmin = (byte)s.ReadByte();
				atimmax = (byte)s.ReadByte();
				teltime = (byte)s.ReadByte();

				for(int j=0; j<2; j++)
				{
					taa[j] = (byte)s.ReadByte();
				}

				for(int j=0; j<2; j++)
				{
					taat[j] = (byte)s.ReadByte();
				}

				for(int j=0; j<2; j++)
				{
					pu[j] = (byte)s.ReadByte();
				}

				for(int j=0; j<2; j++)
				{
					pd[j] = (byte)s.ReadByte();
				}
          
				name = readString(50);

				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new Sensor(soort, teltype, atimmin, atimmax, teltime, taa, taat, pu, pd, name));
				}
			}
			return tabel;
		}

		//------------------------------------------------------------------------
		private ObjectList<int, Condition> readCondition(ObjectList<int, Sensor> sens)
		{
			// Each record is a name, six function sets and six two-byte logic values, 122 bytes.
			ObjectList<int, Condition> tabel = new ObjectList<int, Condition>(max_conditions);

			for(int i=0; i<max_conditions; i++)
			{
				string name;
				FncSet[] fncs = new FncSet[6];
				int[] fncslogic = new int[6];

				name = readString(50);

				for(int j=0; j<6; j++)
				{
					fncs[j] = readFncSet();
                    // Function 28 levels are rescaled by the type of the sensor they refer to.
                    // Types 1 and 6 give (level - 80) / 2, so 100 becomes 10. Types 3, 4 and 5
                    // give 10^(level/40) - 1, so 80 becomes 99. Other types keep the level.
                    if(fncs[j].GetFnc() == 28)
                    {
                        int soort = sens[fncs[j].GetLd()].GetSensType();
                        float nl;
                        switch(soort)
                        {
                            case 1:
                            case 6:
                                nl = (fncs[j].GetLvl() - 80) / 2; break;
                            case 3:
                            case 4:
                            case 5:
                                nl = (float)(Math.Pow(10, fncs[j].GetLvl()/40d)-1);break;
                            default:
                                nl = fncs[j].GetLvl(); break;
                        }
                        fncs[j].SetLvl(nl);
                    }
				}
				for(int j=0; j<6; j++)
				{
					fncslogic[j] = readVBInt();
				}
				
				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new Condition(name, fncs, fncslogic));
				}
			}
			return tabel;
		}

		//------------------------------------------------------------------------
		private Service readService()
		{
			// A single function set and one byte, with no count and no name check.
			FncSet fs;
			int soort;
			fs = readFncSet();
			soort = s.ReadByte();

			return new Service(fs, soort);
		}

		//------------------------------------------------------------------------
		private ObjectList<int, Message> readMessage()
		{
			// Records of 84 bytes; an empty message text drops the record.
			string melding, datum, tijd;
			int fnc, pri;

			ObjectList<int, Message> tabel = new ObjectList<int, Message>(max_messages);

			for(int i=0; i<max_messages; i++)
			{
				melding = readString(50);
				datum = readString(16);
				tijd = readString(16);
				fnc = s.ReadByte();
				pri = s.ReadByte();

				if(!melding.Trim().Equals(""))
				{
					tabel.Add(i, new Message(melding, datum, tijd, fnc, pri));
				}
			}
			return tabel;
		}

		//------------------------------------------------------------------------
		private ObjectList<int, OInterface> readOInterface()
		{
			// Per interface: a 50-byte name, def and pwp bytes, and eight 57-byte outputs whose
			// last two bytes are skipped, 508 bytes in all. The outputs are built every time but
			// kept only when the interface name is not blank.
			Output[] outputs;
			string name;
			int def, pwp;

			ObjectList<int, OInterface> tabel = new ObjectList<int, OInterface>();

			for(int i=0; i<max_ointerfaces; i++)
			{
				name = readString(50);
				def = s.ReadByte();
				pwp = s.ReadByte();

				outputs = new Output[8];

				for(int j=0; j<8; j++)
				{
					string oname;
					int rel_type, optie, x,y;

					oname = readString(50);
					rel_type = s.ReadByte();
					optie = readVBInt();
					x = s.ReadByte();
					y = s.ReadByte();
					s.ReadByte();
					s.ReadByte();
					outputs[j] = new Output(oname, rel_type, optie, x, y);
				}
				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new OInterface(name, def, pwp, outputs));
				}
			}
			return tabel;
		}

		//------------------------------------------------------------------------
		private ObjectList<int, ProcesFnc> readProcesFnc()
		{
			// A 50-byte name, condition and function sets, and a two-byte option, 72 bytes per
			// record.
			FncSet c;
			FncSet f;
			string name;
			int opt;

			ObjectList<int, ProcesFnc> tabel = new ObjectList<int, ProcesFnc>(max_procesfncs);

			for(int i=0; i<max_procesfncs; i++)
			{
				name = readString(50);
				c = readFncSet();
				f = readFncSet();
				opt = readVBInt();
				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new ProcesFnc(name, c, f, opt));
				}
			}
			return tabel;
		}

		//------------------------------------------------------------------------
		private FunctionList<int, Flag> readFlag()
		{
			// Records of 52 bytes: a name and two bytes.
			string name;
			int res1, res2;

			FunctionList<int, Flag> tabel = new FunctionList<int, Flag>(max_flags);

			for(int i=0; i<max_flags; i++)
			{
				name = readString(50);
				res1 = s.ReadByte();
				res2 = s.ReadByte();

				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new Flag(name, res1, res2));
				}
			}
			return tabel;
		}

		//------------------------------------------------------------------------
		private ObjectList<int, SecZone> readSecZone()
		{
			string name;

			ObjectList<int, SecZone> tabel = new ObjectList<int, SecZone>(512);

			for(int i=0; i<512; i++)
			{
				name = readString(50);

				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new SecZone(name));
				}
			}
			return tabel;
		}


		//------------------------------------------------------------------------
		private ObjectList<int, Room> readRoom()
		{
			// A 25-byte name, an icon byte and six more bytes, 32 bytes per room.
			string name;
			int iconNr;

			ObjectList<int, Room> tabel = new ObjectList<int, Room>(50);

			for(int i=0; i<50; i++)
			{
				name = readString(25);
				iconNr = s.ReadByte();

				int[] record = new int[6];

				for(int j=0; j<6; j++)
				{
					record[j] = s.ReadByte();
				}

				if(!name.Trim().Equals(""))
				{
					tabel.Add(i, new Room(name, iconNr, record));
				}
			}
			return tabel;
		}

        /// <summary>
        /// Reads aantal panels. Each is one item list followed by 8 by 50 button lists, 401 lists
        /// of 151 bytes, so 60,551 bytes per panel.
        /// </summary>
        private SortedList<int,Servus> readServus(int aantal, List<byte> serAdr)
        {
            SortedList<int,Servus> servussen = new SortedList<int, Servus>();

            for(byte i=1; i<=aantal; i++)
            {
                ItemList paneel;
                ItemList[,] knoppen = new ItemList[8,50];

                paneel = readItemList();

                for(int j=0; j<8; j++)
                {
                    for(int k=0; k<50; k++)
                    {
                        knoppen[j,k] = readItemList();
                    }
                }
                // After reading, each SENS_FNC or AUDIO_FNC entry within a list's count has its
                // load raised by 1.
                for(int j=0; j<8; j++)
                {
                    for(int k=0; k<50; k++)
                    {
                        for(int m=0; m<knoppen[j,k].count; m++)
                        {
                            if(knoppen[j,k].fnc[m] == (int)Tables.fnctype.SENS_FNC) knoppen[j,k].load[m]++;
                            if(knoppen[j,k].fnc[m] == (int)Tables.fnctype.AUDIO_FNC) knoppen[j,k].load[m]++;
                        }
                    }
                }

                // The key is the index at which the panel number i appears in serAdr. IndexOf
                // gives -1 when it is absent, and SortedList.Add throws on a repeated key, which
                // readTables reports through its catch.
                servussen.Add(serAdr.IndexOf(i), new Servus(paneel, knoppen));
            }

            return servussen;
        }

        /// <summary>
        /// Fifty two-byte values, then fifty 25-byte names, 1350 bytes.
        /// </summary>
        private Tuner readTuner()
        {
            int[] antennebus = new int[50];
            string[] name = new string[50];

            for(int i=0; i<50; i++)
            {
                antennebus[i] = readVBInt();
            }
            for(int i=0; i<50; i++)
                name[i] = readString(25);

            return new Tuner(antennebus, name);
        }
        /// <summary>
        /// Fifty two-byte values, fifty 25-byte names, fifty option bytes, fifty size bytes and two
        /// sets of fifty 5-byte strings, 1950 bytes.
        /// </summary>
        private Camera readCamera()
        {
            int[] antennebus = new int[50];
            string[] name = new string[50];
            int[] optie = new int[50];
            int[] nrofsize = new int[50];
            string[] serieelCmd = new string[50];
            string[] ipAdrOrSerieel = new string[50];

            for(int i=0; i<50; i++)
            {
                antennebus[i] = readVBInt();
            }
            for(int i=0; i<50; i++)
                name[i] = readString(25);
            for(int i=0; i<50; i++)
            {
                optie[i] = s.ReadByte();
            }
            for(int i=0; i<50; i++)
            {
                nrofsize[i] = s.ReadByte();
            }
            for(int i=0; i<50; i++)
                serieelCmd[i] = readString(5);
            for(int i=0; i<50; i++)
                ipAdrOrSerieel[i] = readString(5);

            return new Camera(antennebus, name, optie, nrofsize, serieelCmd, ipAdrOrSerieel);
        }

        /// <summary>
        /// Three 50-byte arrays and a count byte, 151 bytes. The count sets how many of the 50
        /// slots readServus processes.
        /// </summary>
        private ItemList readItemList()
        {
            int[] load = new int[50];
            int[] fnc = new int[50];
            int[] opt = new int[50];
            int cnt;


            for(int i=0; i<50; i++)
            {
                load[i] = s.ReadByte();
            }

            for(int i=0; i<50; i++)
            {
                fnc[i] = s.ReadByte();
            }

            for(int i=0; i<50; i++)
            {
                opt[i] = s.ReadByte();
            }

            cnt = s.ReadByte();

            return new ItemList(load, fnc, opt, cnt);
        }

		//------------------------------------------------------------------------
		private string readString(int l)
		{
			// Reads a fixed field of l bytes. A leading zero byte means empty, whatever follows.
			// Otherwise every byte becomes the char with the same code, and Trim removes
			// surrounding white space.
			byte[] buffer = new byte[l];
			s.Read(buffer, 0, l);
			if(buffer[0]==0)
				return "";
			return bytesToString(buffer, 0, l);
		}
		
		//------------------------------------------------------------------------
		private int readVBInt()
		{
			// A two-byte little-endian unsigned value from 0 to 65535: bytes 0x34, 0x12 give
			// 0x1234 = 4660.
			byte[] buffer = new byte[2];
			s.Read(buffer, 0, 2);
			return vbIntToInt(buffer);
		}

		//------------------------------------------------------------------------
		private int readVBLong()
		{
			// A four-byte little-endian value: bytes 0x80, 0x25, 0, 0 give 9600.
			byte[] buffer = new byte[4];
			s.Read(buffer, 0, 4);
			return vbLongToInt(buffer);
		}

		//------------------------------------------------------------------------
		private FncSet readFncSet()
		{
			// Five two-byte fields in file order fnc, opt, ld, lvl, dla, ten bytes per set, read
			// through one reused buffer. The constructor takes them in a different order.
			byte[] buffer = new byte[2];

			s.Read(buffer, 0, 2);
			int fnc = vbIntToInt(buffer);

			s.Read(buffer, 0, 2);
			int opt = vbIntToInt(buffer);

			s.Read(buffer, 0, 2);
			int ld = vbIntToInt(buffer);

			s.Read(buffer, 0, 2);
			int lvl = vbIntToInt(buffer);

			s.Read(buffer, 0, 2);
			int dla = vbIntToInt(buffer);

			// ld is raised by 1 for functions 65, 28 and 66, so a stored 0 becomes 1;
			// readCondition uses the raised value as a sensor key.
			if(fnc == 65 || fnc == 28 || fnc == 66)
			{
				ld+=1;
			}

			return new FncSet(fnc, ld, opt, (float)lvl, dla);
		}

		//------------------------------------------------------------------------
		private string bytesToString(byte[] buffer, int offset, int count)
		{
			// count acts as an end index, not a length; with offset 0, as every caller passes, the
			// two agree. Every byte, zeros included, becomes a char before the trim.
			string retstr = "";

			for(int i=offset; i<count; i++)
			{
				retstr += (char)buffer[i];
			}
			return retstr.Trim();
		}

		//------------------------------------------------------------------------
		private int vbIntToInt(byte[] buffer)
		{
			return (int)buffer[1] * 256 + (int)buffer[0];
		}

		//------------------------------------------------------------------------
		private int vbLongToInt(byte[] buffer)
		{
			// buffer[3] times 2^24 exceeds the int range for bytes of 128 and above. In the
			// default unchecked context the sum wraps, so the result reads as a signed 32-bit
			// value.
			return (int)buffer[3] * 256 * 256 * 256 + 
				    (int)buffer[2] * 256 * 256 +
				    (int)buffer[1] * 256 + (int)buffer[0];
		}

		//------------------------------------------------------------------------
		private void setVars(int system)
		{
			// The default branch leaves the counts as they were; readTables rejects other systems
			// before calling this.
			switch(system)
			{
				case TelBase.WXGA:
			        max_iinterfaces = 100;
			        max_audiozones = 32;
			        max_transfncs = 25;
			        max_timedfncs = 70;
			        max_ifelsefncs = 50;
			        max_fanfncs = 10;
			        max_motorfncs = 88;
			        max_localmoods = 160;
			        max_timedlmoods = 10;
			        max_generalmoods = 20;
			        max_sensors = 36;
			        max_conditions = 40;
			        max_messages = 20;
			        max_ointerfaces = 67;
			        max_procesfncs = 40;
			        max_flags = 50;
					break;
				case TelBase.DIN:
			        max_iinterfaces = 51;
			        max_audiozones = 16;
			        max_transfncs = 25;
			        max_timedfncs = 40;
			        max_ifelsefncs = 40;
			        max_fanfncs = 10;
			        max_motorfncs = 56;
			        max_localmoods = 130;
			        max_timedlmoods = 10;
			        max_generalmoods = 20;
			        max_sensors = 24;
			        max_conditions = 35;
			        max_messages = 50;
			        max_ointerfaces = 36;
			        max_procesfncs = 30;
			        max_flags = 45;
					break;
				case TelBase.MICROS:
			        max_iinterfaces = 36;
			        max_audiozones = 10;
			        max_transfncs = 25;
			        max_timedfncs = 30;
			        max_ifelsefncs = 30;
			        max_fanfncs = 10;
			        max_motorfncs = 32;
			        max_localmoods = 100;
			        max_timedlmoods = 10;
			        max_generalmoods = 20;
			        max_sensors = 18;
			        max_conditions = 30;
			        max_messages = 50;
			        max_ointerfaces = 23;
			        max_procesfncs = 20;
			        max_flags = 40;
					break;
				default:
					break;
			}
		}

        // Binds the types of a saved project, also those saved under the program's earlier names,
        // and admits only what a project holds: the program's own types, primitives, the framework
        // types of its tables in mFramework (the .NET Framework writes an IPAddress with its
        // AddressFamily), and arrays and generics of these. Any other type stops the load.
        internal sealed class VersionBinder : SerializationBinder 
        {
            /// <summary>
            /// Open generic definitions are listed because Admitted reduces generic types to their
            /// definitions. The SortedList key and value lists and the generic comparer are not
            /// public, so they are looked up by name.
            /// </summary>
            private static readonly Type[] mFramework = { typeof(string), typeof(List<>), typeof(SortedList<,>),
                typeof(SortedList<,>).GetNestedType("KeyList", System.Reflection.BindingFlags.NonPublic),
                typeof(SortedList<,>).GetNestedType("ValueList", System.Reflection.BindingFlags.NonPublic),
                typeof(Comparer<>).Assembly.GetType("System.Collections.Generic.GenericComparer`1"),
                typeof(System.Drawing.Bitmap), typeof(System.Drawing.Color), typeof(System.Drawing.Point), typeof(System.Drawing.Rectangle),
                typeof(System.Net.IPAddress), typeof(System.Net.Sockets.AddressFamily) };

            /// <summary>
            /// Tries the rewritten name first in the running assembly, then in the assembly the
            /// stream recorded.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type typeToDeserialize = null;
                // Each Replace sees the result of the one before. The first two prefixes become
                // the third, which is then carried through the fourth to the final name in the
                // same call; a different order would leave names on an intermediate prefix.
                typeName = typeName.Replace("BelvevikNET275", "BELVEVIK276");
                typeName = typeName.Replace("BELVEVIK.NET", "BELVEVIK276");
                typeName = typeName.Replace("BELVEVIK276", "BELVEVIK277");
                typeName = typeName.Replace("BELVEVIK277", "BELVEVIK280");
                
                // Looking in the executing assembly first lets types load from the running program
                // whatever assembly name the file recorded.
                String exeAssembly = System.Reflection.Assembly.GetExecutingAssembly().FullName;

                String typeToDeserializeName = String.Format("{0}, {1}", typeName, exeAssembly);
                typeToDeserialize = Type.GetType(typeToDeserializeName);

                if (typeToDeserialize == null)
                {
                    typeToDeserializeName = String.Format("{0}, {1}", typeName, assemblyName);
                    typeToDeserialize = Type.GetType(typeToDeserializeName);
                }
                // Null is no refusal: BinaryFormatter would then look the name up itself.
                if (typeToDeserialize == null || !Admitted(typeToDeserialize))
                    throw new SerializationException("No WELSAREX type: " + typeName);
                return typeToDeserialize;
            }

            /// <summary>
            /// Arrays are judged by their element type, and generic types by each argument and then
            /// their definition. List&lt;string&gt;[] therefore passes, since string and
            /// List&lt;&gt; are both listed.
            /// </summary>
            private static bool Admitted(Type type)
            {
                if (type.IsArray)
                    return Admitted(type.GetElementType());
                if (type.IsGenericType)
                {
                    foreach (Type argument in type.GetGenericArguments())
                        if (!Admitted(argument))
                            return false;
                    type = type.GetGenericTypeDefinition();
                }
                return type.IsPrimitive || type.Assembly == typeof(Tables).Assembly || Array.IndexOf(mFramework, type) >= 0;
            }
        }
}
}
