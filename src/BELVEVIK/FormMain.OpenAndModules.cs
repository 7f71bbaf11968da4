/*
 * Opens project files, builds new installations and switches the main window between four module
 * views, all working on the shared tabel field. OpenFile reads the system and version from
 * mFilename and refuses systems whose licence letter is missing from Glb.UserString. It then reads
 * the tables, relinks GUI page and icon images to the project's ".data" folder or to the program's
 * GUI Icons folder, and only then replaces tabel. NewWELSAREX asks for a version and builds fresh
 * tables, falling back to MICROS when the requested system is not licensed. The Saved property and
 * the Activated handler keep the save controls and the hierarchic list in step. The four module
 * button handlers each mark one button checked and show that module's toolstrip, panel and menu
 * items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using ELTANEX;

namespace Belvevik
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Module button for the Belvevik view. tsbBelvevik_Click checks it and gives it the
		/// highlight background; the other module handlers clear both.
		/// </summary>
		public System.Windows.Forms.ToolStripButton tsbBelvevik;

		/// <summary>
		/// The system and version are read from mFilename. The filename argument only goes into
		/// Belvevik.FileName.
		/// </summary>
		private void OpenFile(string filename)
		{
			// The catch below shows the exception message and, when no tabel was loaded before,
			// builds a new installation for the current TDSSystem.
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// Resets the window to the Belvevik view and turns off the hierarchic list before
				// any tables are replaced.
				tsbBelvevik_Click(this, new EventArgs());
				HierarchicList.Checked = false;
				HList = false;
				ELTANEX.welsarexLezer Lezer = new ELTANEX.welsarexLezer();
                // The system is kept in a local until the licence checks pass. A refused file
                // returns before TDSSystem is assigned.
                int tmpSystem = Lezer.CheckSystem(mFilename);
				mNew = false;
				// MICROS files need no licence letter, WXGA needs "F" and DIN needs "G", the same
				// letters NewWELSAREX checks. Any other system value passes without a check.
				if (tmpSystem != TelBase.MICROS)
				{
					if (tmpSystem == TelBase.WXGA)
					{
						if (!Glb.UserString.Contains("F"))
						{
							// For a refused system NewWELSAREX runs first and the message follows.
							// The return skips reading the file.
							NewWELSAREX(TelBase.MICROS);
							MessageBox.Show(RsmText.GetString("msbText3"), "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							return;
						}
					}
					else if (tmpSystem == TelBase.DIN)
					{
						if (!Glb.UserString.Contains("G"))
						{
							NewWELSAREX(TelBase.MICROS);
							MessageBox.Show(RsmText.GetString("msbText4"), "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							return;
						}
					}
				}
                TDSSystem = tmpSystem;
                // Versions 75, 76 and 80 are read in full, and 76 is stored as 80. Version 73
                // needs confirmation, and 0 or any other value shows an error. Example: ver 76
                // gives Belvevik.Version 80.
                byte ver = Lezer.CheckFileVersion(mFilename);//read version
				if (ver == 76 || ver == 75 || ver == 80)
                {
					if (ver == 76)
					{
						ver = 80;
					}
                    Belvevik.Version = ver;
                    Belvevik.FileName = filename;
                    UpdateTSLVersion();
					// The tables go into a local and reach tabel only further down. A No answer
					// below or an exception before that point leaves the previously open tabel in
					// place.
					ELTANEX.Tables Tabel = Lezer.readTables(mFilename);
                    if (Tabel.clocks != null)
                    {
                        Tabel.RecalculateClocks();
                    }
                    
					//Automatic conversion from old guifiles to new guifiles
					if (Tabel.guis != null && Tabel.guis.Count > 0)
					{
						// Example: mFilename "C:\Proj\Home.welsarex" gives projectFolder
						// "C:\Proj", projectName "Home" and the data folder "C:\Proj\Home.data".
						FileInfo info = new FileInfo(mFilename);
						string projectFolder = info.DirectoryName;
						string projectName = info.Name;
						projectName = projectName.Replace(".welsarex", "");
						// A missing data folder triggers the conversion question. An existing
						// folder takes the else branch, which loads images from that folder.
						if (!Directory.Exists(projectFolder + "\\" + projectName + ".data"))
						{
							string question = RsmText.GetString("msbText19") + "\n" + RsmText.GetString("msbText20");
							// The default button is No. Yes relinks every icon to the program's
							// own GUI Icons folder. No stops loading and keeps the previous tabel
							// (OpenWELSAREX puts back its name, system and version), or makes a new
							// system 3 installation if there was none.
							if (MessageBox.Show(question, "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
							{
								// On Yes, every page background is cleared and each item's icon is
								// reloaded from the program's own folder.
								foreach (GuiTable guitable in Tabel.guis)
								{
									foreach (Page pag in guitable.pages)
									{
										pag.SetImage("");
										foreach (GuiItem item in pag.items)
										{
											FileInfo fi = new FileInfo(Application.ExecutablePath);

											//construct the path
											string library = "CYLADEX";
											// Icon names are read as prefix plus stem. The first
											// character "U" selects the User folder and anything
											// else selects CYLADEX. The second character selects
											// the category. Example: "ULDimmer" becomes "<exe
											// dir>\GUI Icons\User\Lights\Dimmer-on.gif". Names
											// need at least two characters here.
											if (item.GetGuiIcon().mName.Substring(0, 1) == "U")
											{
												library = "User";
											}

											// An unknown second character leaves category empty,
											// so the path gets an empty folder segment, as in
											// "...\CYLADEX\\Dimmer-on.gif".
											string category = "";
											switch (item.GetGuiIcon().mName.Substring(1, 1))
											{
												case "L":
													category = "Lights";
													break;
												case "D":
													category = "Devices";
													break;
												case "M":
													category = "Moods";
													break;
												case "C":
													category = "Motors";
													break;
												case "S":
													category = "Sensors";
													break;
												case "A":
													category = "Audio";
													break;
												case "U":
													category = "Urls";
													break;
											}

											//set the path
											try
											{
												// Motor icons load the "-opening.gif" image and all
												// other icons load "-on.gif".
												if (item.GetGuiIcon().mMotor)
												{
													item.GetGuiIcon().SetImage(fi.DirectoryName + "\\GUI Icons\\" + library + "\\" + category + "\\" + item.GetGuiIcon().mName.Substring(2) + "-opening.gif");
												}
												else
												{
													item.GetGuiIcon().SetImage(fi.DirectoryName + "\\GUI Icons\\" + library + "\\" + category + "\\" + item.GetGuiIcon().mName.Substring(2) + "-on.gif");
												}
												// Once the image is set, the two-character prefix is
												// cut from mName so the name matches the stem the
												// data-folder branch appends suffixes to. Example:
												// "ULDimmer" becomes "Dimmer". A failure while
												// loading skips these lines and leaves the prefix on
												// the name.
												item.SetImage(item.GetGuiIcon());
												item.GetGuiIcon().mName = item.GetGuiIcon().mName.Substring(2);
											}
											catch (Exception)
											{
											}
										}
									}
								}
							}
							else
							{
								if (tabel == null)
								{
									NewWELSAREX(TelBase.MICROS);
								}
								return;
							}
						}
						else
						{
							// Images are loaded from the data folder by list position. Example:
							// the second page of the first GUI with extension ".jpg" gives
							// "...\Home.data\GUI_0\PAGE_1.jpg", and its icons come from
							// "...\Home.data\GUI_0\<mName>-on.gif".
							int width, height;
							foreach (GuiTable guitable in Tabel.guis)
							{
								foreach (Page pag in guitable.pages)
								{
									pag.SetImage(projectFolder + "\\" + projectName + ".data\\GUI_" + Tabel.guis.IndexOf(guitable) + "\\PAGE_" + guitable.pages.IndexOf(pag) + pag.GetImageExt());
									foreach (GuiItem item in pag.items)
									{
                                        try
                                        {
                                            // The item's current size is captured first, so the
                                            // new icon bitmap is scaled to the same width and
                                            // height. A null item image throws here, and the item
                                            // is skipped.
                                            width = item.Image.Width;
                                            height = item.Image.Height;
                                            if (item.GetGuiIcon().mMotor)
                                            {
                                                item.GetGuiIcon().SetImage(projectFolder + "\\" + projectName + ".data\\GUI_" + Tabel.guis.IndexOf(guitable) + "\\" + item.GetGuiIcon().mName + "-opening.gif");
                                            }
                                            else
                                            {
                                                item.GetGuiIcon().SetImage(projectFolder + "\\" + projectName + ".data\\GUI_" + Tabel.guis.IndexOf(guitable) + "\\" + item.GetGuiIcon().mName + "-on.gif");
                                            }
                                            // The old image is held so it can be disposed after
                                            // the replacement bitmap has been built from mImage.
                                            Image loaded = item.Image;
                                            item.Image = new Bitmap(item.GetGuiIcon().mImage, new System.Drawing.Size(width, height));
                                            loaded.Dispose();
                                        }
                                        catch
                                        {
                                        }
                                    }
								}
							}
						}
					}

					// From here on the loaded tables are the shared tabel.
					tabel = Tabel;
					int i;
					// Null DTMF entries at indexes 0 to 49 become empty strings, so both arrays
					// must hold at least 50 entries.
					for (i = 0; i < 50; i++)
					{
						if (tabel.cameras.dtmfdoor[i] == null)
						{
							tabel.cameras.dtmfdoor[i] = "";
						}
						if (tabel.cameras.dtmftalk[i] == null)
						{
							tabel.cameras.dtmftalk[i] = "";
						}
					}
					// mSaved is set directly rather than through Saved, so the save controls and
					// mNew are not touched here.
					mOldFile = false;
					mSaved = true;
				}
				else if (ver == 73)
				{
					// On OK a version 73 file is read as an old file under version 75. On Cancel
					// the open tabel stays, or a new one is built. TDSSystem already holds the
					// file's system, so NewWELSAREX builds for that system.
					if (MessageBox.Show(RsmText.GetString("msbText5"), "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
					{
						mOldFile = true;
						Belvevik.Version = 75;
						UpdateTSLVersion();
						// Here the result goes straight into tabel, so a null result replaces the
						// previous tables and leads to a new installation.
						tabel = Lezer.readTables(mFilename);
						if (tabel == null)
						{
							NewWELSAREX(TDSSystem);
						}
						mSaved = true;
					}
					else
					{
						if (tabel == null)
						{
							NewWELSAREX(TDSSystem);
						}
					}
				}
				else if (ver == 0)
				{
					MessageBox.Show(RsmText.GetString("msbText6"), "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					if (tabel == null)
					{
						NewWELSAREX(TDSSystem);
					}
				}
				else
				{
					MessageBox.Show(RsmText.GetString("msbText7"), "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					if (tabel == null)
					{
						NewWELSAREX(TDSSystem);
					}
				}
				// Shows mFilename, which NewWELSAREX may have replaced with a default project
				// name.
				this.Text = Application.ProductName + " - " + mFilename;
				Cursor.Current = Cursors.Default;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
				if (tabel == null)
				{
					NewWELSAREX(TDSSystem);
				}
			}
		}

		/// <summary>
		/// Builds a new installation for the given system after a version is chosen.
		/// Belvevik.Version is set to 75 before FormSelectVersion opens and is restored if the
		/// dialog is cancelled while a tabel exists. Example: DIN without "G" in Glb.UserString
		/// gives a MICROS installation named "MICROS.welsarex".
		/// </summary>
		public void NewWELSAREX(int system)
		{
			Cursor.Current = Cursors.WaitCursor;
			tsbBelvevik_Click(this, new EventArgs());
			// Lets the view switch repaint before the modal dialog opens.
			Application.DoEvents();
			int version = Belvevik.Version;
            Belvevik.Version = 75;
			FormSelectVersion sel = new FormSelectVersion();
			bool chosen = sel.ShowDialog() == DialogResult.OK;
			sel.Dispose();
			// With no tabel at all, a new installation is built even if the dialog is cancelled,
			// so tabel is never left null. Otherwise Cancel leaves the open project's version.
			if (chosen || tabel == null)
			{
				UpdateTSLVersion();
				Saved = true;
				// This must come after Saved = true, because the setter clears mNew. In the other
				// order a new installation would not be marked as new.
				mNew = true;
			}
			else
			{
				Belvevik.Version = version;
				return;
			}
			bool systemAllowed = false;
			switch (system)
			{
				case TelBase.WXGA:
					if (Glb.UserString.Contains("F"))
					{
						mFilename = "PROJECT.welsarex";
						systemAllowed = true;
						TDSSystem = TelBase.WXGA;
					}
					break;
				case TelBase.DIN:
					if (Glb.UserString.Contains("G"))
					{
						mFilename = "COMPACT.welsarex";
						systemAllowed = true;
						TDSSystem = TelBase.DIN;
					}
					break;
			}
			if (systemAllowed)
			{
                // Both branches create the tables from a system code and then share InitTabel, the
                // title update and SetTimeSoftOptions.
                tabel = new ELTANEX.Tables(system);
			}
			else
			{
				TDSSystem = TelBase.MICROS;
				mFilename = "MICROS.welsarex";
                tabel = new ELTANEX.Tables(TelBase.MICROS);
			}
			mOldFile = false;
			tabel.InitTabel();
			this.Text = Application.ProductName + " - " + mFilename;
			SetTimeSoftOptions();

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Each of the three New menu items runs NewWELSAREX only after ReadyToOpen agrees, and
		/// each passes its own system. The licence check inside NewWELSAREX can still turn the
		/// request into MICROS.
		/// </summary>
		private void pROJECTToolStripMenuItem_Click(object sender, EventArgs e)
		{
            if (ReadyToOpen(sender, e))
            {
                NewWELSAREX(TelBase.WXGA);
            }
		}

		private void cOMPACTToolStripMenuItem_Click(object sender, EventArgs e)
		{
            if (ReadyToOpen(sender, e))
            {
                NewWELSAREX(TelBase.DIN);
            }
		}

		private void mICROSToolStripMenuItem_Click(object sender, EventArgs e)
		{
            if (ReadyToOpen(sender, e))
            {
                NewWELSAREX(TelBase.MICROS);
            }
		}

		/// <summary>
		/// Setting true disables both save controls, clears mNew and refreshes the hierarchic list
		/// if it is on. Setting false enables them and refreshes the list at once when the form has
		/// focus, or otherwise sets mUpdateList for the Activated handler.
		/// </summary>
		public bool Saved
		{
			get
			{
				return mSaved;
			}
			set
			{
				mSaved = value;
				if (mSaved)
				{
					saveToolStripButton.Enabled = false;
					saveToolStripMenuItem.Enabled = false;
					mNew = false;
					if (HList)
					{
						FillHList();
					}
				}
				else
				{
					saveToolStripMenuItem.Enabled = true;
					saveToolStripButton.Enabled = true;
					if (HList && ContainsFocus)
					{
						FillHList();
					}
					else if (HList)
					{
						mUpdateList = true;
					}
				}
			}
		}

		/// <summary>
		/// Runs the refresh that Saved deferred while the form lacked focus. The flag is cleared
		/// before FillHList.
		/// </summary>
		private void FormMain_Activated(object sender, EventArgs e)
		{
			if (HList && mUpdateList)
			{
				mUpdateList = false;
				FillHList();
			}
		}

		/// <summary>
		/// Layout is suspended only while the Timesoft view is shown. ResizeEnd resumes it under
		/// the same check.
		/// </summary>
		private void FormMain_ResizeBegin(object sender, EventArgs e)//flickering prevention
        {
            if (tsbTimesoft.Checked)
            {
                this.SuspendLayout();
            }
        }

		/// <summary>
		/// In the Guisoft view the scrollbars are recalculated at the end of a drag and on every
		/// size change.
		/// </summary>
		private void FormMain_ResizeEnd(object sender, EventArgs e)
		{
            if (tsbTimesoft.Checked)
            {
                this.ResumeLayout();
                this.Refresh();
                Application.DoEvents();//update interface
            }
			if (tsbGuisoft.Checked)
			{
				RecalculateScrollbars();
			}
		}

		private void FormMain_SizeChanged(object sender, EventArgs e)
		{
			if (tsbGuisoft.Checked)
			{
				RecalculateScrollbars();
			}
		}

		private void printToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormPrint frmPrint = new FormPrint(this);
			frmPrint.ShowDialog();
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutBox about = new AboutBox();
			about.ShowDialog();
        }

		/// <summary>
		/// Also called by OpenFile and NewWELSAREX to reset the window. Every module handler uses
		/// the same layout: tstGeneral under menuStrip1, with the module toolstrip 3 px to its
		/// right on the same row. Here the logo shows and the other module panels, toolstrips and
		/// edit menus are hidden.
		/// </summary>
		private void tsbBelvevik_Click(object sender, EventArgs e)
		{
			tsbBelvevik.Checked = true;
			tsbBelvevik.BackgroundImage = (Image)RsmPic.GetObject("BelvevikSuiteButtonOn");
			tsbTimesoft.BackgroundImage = null;
			tsbCardsoft.BackgroundImage = null;
			tsbGuisoft.BackgroundImage = null;
			tsbTimesoft.Checked = false;
			tsbCardsoft.Checked = false;
			tsbGuisoft.Checked = false;
			editCardsToolStripMenuItem.Visible = false;
			editToolStripMenuItem.Visible = true;
			editClocksToolStripMenuItem.Visible = false;
			editGuiToolStripMenuItem1.Visible = false;
			tstGeneral.Top = menuStrip1.Bottom;
			tstGeneral.Left = menuStrip1.Left + 3;
			tstBelvevik.Visible = true;
			tstBelvevik.Left = tstGeneral.Right + 3;
			tstBelvevik.Top = tstGeneral.Top;
			picLogo.Visible = true;
			trvList.Visible = false;
			spcGuisoft.Visible = false;
			HList = false;
			hierarchiclistToolStripMenuItem.Visible = true;
			GuiLicensestoolStripMenuItem.Visible = false;
			tstTimesoft.Visible = false;
			spcTimesoft.Visible = false;
			tstCardSoft.Visible = false;
			pnlCardSoft.Visible = false;
			tstGuisoft.Visible = false;
			importCardsToolStripMenuItem.Visible = false;
			importClocksToolStripMenuItem.Visible = false;
			createGUIFilesforActiveGUIToolStripMenuItem.Visible = false;
			transmitToolStripMenuItem.Visible = true;
			receiveToolStripMenuItem.Visible = true;
			createWebservToolStripMenuItem.Visible = true;
			transmitToMicrosToolStripMenuItem.Visible = true;
			Transmit.Visible = true;
		}

		/// <summary>
		/// mInitTimeSoft stays true while the controls are set up, including the dateTimePicker1
		/// value change. It is cleared just before WeekChanged and UpdateAll run. A null clocks
		/// list is replaced by an empty one so the view has a list to fill.
		/// </summary>
		private void tsbTimesoft_Click(object sender, EventArgs e)
		{
			mInitTimeSoft = true;
			picLogo.Image = (Image)RsmPic.GetObject("Introstatic");
			HList = false;
			hierarchiclistToolStripMenuItem.Visible = false;
			GuiLicensestoolStripMenuItem.Visible = false;
			Cursor.Current = Cursors.WaitCursor;
			tsbBelvevik.Checked = false;
			tsbTimesoft.Checked = true;
			tsbCardsoft.Checked = false;
			tsbGuisoft.Checked = false;
			tsbBelvevik.BackgroundImage = null;
			tsbTimesoft.BackgroundImage = (Image)RsmPic.GetObject("BelvevikSuiteButtonOn");
			tsbCardsoft.BackgroundImage = null;
			tsbGuisoft.BackgroundImage = null;
			tlpWeek.SuspendLayout();
			picLogo.Visible = false;
			trvList.Visible = false;
			HierarchicList.Checked = false;
			spcTimesoft.Visible = true;
			pnlCardSoft.Visible = false;
			spcGuisoft.Visible = false;
			tlpWeek.ResumeLayout();
			editCardsToolStripMenuItem.Visible = false;
			editToolStripMenuItem.Visible = false;
			editClocksToolStripMenuItem.Visible = true;
			editGuiToolStripMenuItem1.Visible = false;
			tstBelvevik.Visible = false;
			tstGuisoft.Visible = false;
			tstTimesoft.Visible = true;
			tstCardSoft.Visible = false;
			tstGeneral.Top = menuStrip1.Bottom;
			tstGeneral.Left = menuStrip1.Left + 3;
			tstTimesoft.Left = tstGeneral.Right + 3;
			tstTimesoft.Top = tstGeneral.Top;
			importCardsToolStripMenuItem.Visible = false;
			importClocksToolStripMenuItem.Visible = true;
			if (tabel.clocks == null)
			{
				tabel.clocks = new SortedList<int, ELTANEX.Clock>();
			}
			dateTimePicker1.Value = DateTime.Now.Date;
			mInitTimeSoft = false;
			WeekChanged();
			UpdateAll();
			Cursor.Current = Cursors.Default;
			createGUIFilesforActiveGUIToolStripMenuItem.Visible = false;
			transmitToolStripMenuItem.Visible = true;
			receiveToolStripMenuItem.Visible = true;
			createWebservToolStripMenuItem.Visible = true;
			transmitToMicrosToolStripMenuItem.Visible = false;
			Transmit.Visible = true;
		}

		private void tsbCardsoft_Click(object sender, EventArgs e)
		{
			// The selector gets the tabel that is current at each click, so it follows whatever
			// OpenFile or NewWELSAREX last stored.
			fncSelector1.setFormList(new FormList(this, 0));
			fncSelector1.setTables(tabel);
			picLogo.Image = (Image)RsmPic.GetObject("Introstatic");
			HList = false;
			hierarchiclistToolStripMenuItem.Visible = false;
			GuiLicensestoolStripMenuItem.Visible = false;
			tsbBelvevik.Checked = false;
			tsbTimesoft.Checked = false;
			tsbCardsoft.Checked = true;
			tsbGuisoft.Checked = false;
			tsbBelvevik.BackgroundImage = null;
			tsbTimesoft.BackgroundImage = null;
			tsbCardsoft.BackgroundImage = (Image)RsmPic.GetObject("BelvevikSuiteButtonOn");
			tsbGuisoft.BackgroundImage = null;
			tstGeneral.Top = menuStrip1.Bottom;
			tstGeneral.Left = menuStrip1.Left + 3;
			tstBelvevik.Visible = false;
			picLogo.Visible = false;
			trvList.Visible = false;
			spcGuisoft.Visible = false;
			tstGuisoft.Visible = false;
			editCardsToolStripMenuItem.Visible = true;
			editToolStripMenuItem.Visible = false;
			editClocksToolStripMenuItem.Visible = false;
			editGuiToolStripMenuItem1.Visible = false;
			tstTimesoft.Visible = false;
			spcTimesoft.Visible = false;
			tstCardSoft.Visible = true;
			tstCardSoft.Left = tstGeneral.Right + 3;
			tstCardSoft.Top = tstGeneral.Top;
			pnlCardSoft.Visible = true;
			// An empty card list is created when none is loaded, before FillCmbReaders and
			// FillCards read it.
			if (tabel.cards == null)
			{
				tabel.cards = new List<ClsCard>();
			}
			FillCmbReaders();
			FillCards();
			importCardsToolStripMenuItem.Visible = true;
			importClocksToolStripMenuItem.Visible = false;
			createGUIFilesforActiveGUIToolStripMenuItem.Visible = false;
			transmitToolStripMenuItem.Visible = true;
			receiveToolStripMenuItem.Visible = true;
			createWebservToolStripMenuItem.Visible = true;
			transmitToMicrosToolStripMenuItem.Visible = false;
			Transmit.Visible = true;
		}

		private void tsbGuisoft_Click(object sender, EventArgs e)
		{
			// Version 75 refuses the Guisoft view. Version 73 files are also given 75 when opened,
			// so they are refused too.
			if (Belvevik.Version == 75)
			{
				MessageBox.Show(RsmText.GetString("msbText18"), "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				return;
			}
			// Waits for GuiThread before tabel.guis and the icon library are used. GuiThread must
			// have been started, because Join on an unstarted Thread throws.
			if (GuiThread.IsAlive)
			{
				Cursor.Current = Cursors.WaitCursor;
			}
			GuiThread.Join();
			lsvGuiIcons.LargeImageList = mImg32;
			lsvGuiIcons.SmallImageList = mImg32;
			Cursor.Current = Cursors.Default;
			bool newGui = false;
			if (tabel.guis == null)
			{
				tabel.guis = new List<GuiTable>();
			}
			// With no GUIs the user must agree to create one; Cancel returns before any view
			// changes. On OK the view is switched and InitGui runs, and only then is the new GUI
			// started at the end.
			if (tabel.guis.Count == 0)
			{
				DialogResult result = MessageBox.Show(RsmText.GetString("msbText17"), "CYLADEX " + RsmPro.GetString("Domotic_System"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (result == DialogResult.OK)
				{
					newGui = true;
				}
				else
				{
					return;
				}
			}
			tsbBelvevik.BackgroundImage = null;
			tsbTimesoft.BackgroundImage = null;
			tsbCardsoft.BackgroundImage = null;
			tsbGuisoft.BackgroundImage = (Image)RsmPic.GetObject("BelvevikSuiteButtonOn");
			tsbBelvevik.Checked = false;
			tsbTimesoft.Checked = false;
			tsbCardsoft.Checked = false;
			tsbGuisoft.Checked = true;
			picLogo.Visible = false;
			trvList.Visible = false;
			HierarchicList.Checked = false;
			spcTimesoft.Visible = false;
			pnlCardSoft.Visible = false;
			spcGuisoft.Visible = true;
			importCardsToolStripMenuItem.Visible = false;
			importClocksToolStripMenuItem.Visible = false;
			editCardsToolStripMenuItem.Visible = false;
			editToolStripMenuItem.Visible = false;
			editClocksToolStripMenuItem.Visible = false;
			editGuiToolStripMenuItem1.Visible = true;
			GuiLicensestoolStripMenuItem.Visible = true;
			hierarchiclistToolStripMenuItem.Visible = false;
			tstBelvevik.Visible = false;
			tstTimesoft.Visible = false;
			tstCardSoft.Visible = false;
			tstGuisoft.Visible = true;
			tstGeneral.Top = menuStrip1.Bottom;
			tstGeneral.Left = menuStrip1.Left + 3;
			tstGuisoft.Left = tstGeneral.Right + 3;
			tstGuisoft.Top = tstGeneral.Top;
			// The page box sits 10 px inside the panel and is sized from the width of
			// spcGuisoft.Panel2 and the height of spcGUITabs.Panel2, each less 10.
			picPage.Location = new Point(10, 10);
			picPage.Size = new Size(spcGuisoft.Panel2.Width - 10, spcGUITabs.Panel2.Height - 10);
			InitGui();
			createGUIFilesforActiveGUIToolStripMenuItem.Visible = true;
			// Transmit, receive and web-service items are hidden in the Guisoft view and shown
			// again by the other module handlers.
			transmitToolStripMenuItem.Visible = false;
			receiveToolStripMenuItem.Visible = false;
			createWebservToolStripMenuItem.Visible = false;
			transmitToMicrosToolStripMenuItem.Visible = false;
			Transmit.Visible = false;
			if (newGui)
			{
				NewGuitoolStripButton_Click(sender, e);
			}
		}

		/// <summary>
		/// Holds an image, an int key, a float and a Clock together, each set once by the
		/// constructor.
		/// </summary>
		private class PanelObject
		{
			public Image flag;

			public int key;

			public float driehoek;

			public ELTANEX.Clock klok;

			public PanelObject(Image f, int k, float dr, ELTANEX.Clock kl)
			{
				flag = f;
				key = k;
				driehoek = dr;
				klok = kl;
			}
		}
	}
}
