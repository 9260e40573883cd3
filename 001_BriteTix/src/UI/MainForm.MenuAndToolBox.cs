/*
 * Handles the main form's menu commands and toolbox controls for a portrait project. Each handler
 * writes to the shared ProjectData state (toolbox tab, cursor mode, slider values, image
 * operations) and then calls RefreshPictureViewer and/or RefreshToolBox so the view and the panel
 * catch up. Menu actions that would discard work ask CheckProjectState first, and lengthy image
 * operations show a wait cursor that is reset in a finally or catch. Export and print both go
 * through ProjectData.Export, with printing using a temporary file. Help entries open links via
 * GotoLink, and the license labels show the local activation data.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;

using ICSharpCode.SharpZipLib.Zip;

using Leadtools;
using Leadtools.ImageProcessing;
using Leadtools.WinForms;

using BriteTix.Common;
using BriteTix.Controls;

namespace BriteTix.UI
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        #region " RedEye "
        /// <summary>
        /// Only selects the RedEye cursor mode and refreshes the toolbox; no image is changed here.
        /// </summary>
        private void micRedEye_Click(object sender, EventArgs e)
        {
            SetCursorMode(Consts.ToolBoxCursorMode.RedEye);
            RefreshToolBox(true);
        }
        #endregion

        #region " BlemishRemover "
        /// <summary>
        /// Like the red-eye handler, this only switches the cursor mode, here to raster selection
        /// for blemish removal.
        /// </summary>
        private void micBlemRemover_Click(object sender, EventArgs e)
        {
            SetCursorMode(Consts.ToolBoxCursorMode.SelRasterForBlemish);
            RefreshToolBox(true);
        }
        #endregion

        #region " Glamour "
        /// <summary>
        /// Unlike the other two edge sliders, which reset the cursor mode, edge depth switches to
        /// ShowEdgeRegion. It reads the control's Value rather than NewValue.
        /// </summary>
        private void ntbEdgeDepth_OnValueChanged(int NewValue)
        {
            SetCursorMode(Consts.ToolBoxCursorMode.ShowEdgeRegion); 
            ProjectData.EdgeDepth = ntbEdgeDepth.Value;
            RefreshPictureViewer(false);
        }

        private void ntbEdgeDarkening_OnValueChanged(int NewValue)
        {
            ResetCursorMode();        
            ProjectData.EdgeDarkening = ntbEdgeDarkening.Value;
            RefreshPictureViewer(false);
        }

        private void ntbEdgeBlending_OnValueChanged(int NewValue)
        {
            ResetCursorMode();     
            ProjectData.EdgeBlending = ntbEdgeBlending.Value;
            RefreshPictureViewer(false);
        }
        #endregion

        // Goto Link And Return State
        private bool GotoLink(string Link)
		{
			// Returns true whenever Process.Start does not throw, and false after showing a
			// message when it does. An empty link skips the xdg-open branch, so any exception it
			// causes in Process.Start lands in the catch.
			try
			{
				// Mono's shell execute doesn't reach xdg-open on Linux (it throws), so the link is handed to it there.
				if (Environment.OSVersion.Platform == PlatformID.Unix && Link.Length > 0) System.Diagnostics.Process.Start("xdg-open", "\"" + Link + "\"");
				else System.Diagnostics.Process.Start(Link);
				return true;
			}
			catch
			{
                MessageBox.Show(String.Format("Link '{0}' is invalid!", Link), "Error", MessageBoxButtons.OK);
				return false;
			}
		}

		#region " Menu "
		#region " New Project "
		/// <summary>
		/// Builds a fresh ProjectDataClass seeded with the registration flag, but only after the
		/// user confirms losing unsaved work.
		/// </summary>
		private void newProjectToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (CheckProjectState("If you load a new project, you will lose any unsaved changes you have made to the current project. \r\n                Are you sure you want to load a new project?"))
			{
				_projectData = new ProjectDataClass(IsRegisteredVersion);
				RefreshPictureViewer(true);
			}
		}
		#endregion

		#region " Open Project "
		/// <summary>
		/// RefreshToolBox runs whenever the user confirmed, even if the file dialog was cancelled;
		/// only the load and viewer refresh depend on OK.
		/// </summary>
		private void openProjectToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (CheckProjectState("If you load a new project, you will lose any unsaved changes you have made to the current project. \r\n                Are you sure you want to load a new project?"))
			{
				if (OpenProjectDialog.ShowDialog() == DialogResult.OK)
				{
					LoadProject(OpenProjectDialog.FileName);

					RefreshPictureViewer(true);
				}

				RefreshToolBox(false);
			}
		}
		#endregion

		#region " Print "
		/// <summary>
		/// Path.GetTempFileName creates the file at once, so the outer finally deletes it whether
		/// export or printing succeeds or throws. Export is called with format index 1, and any
		/// error is shown as its message.
		/// </summary>
		private void printPortraitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string fileName = Path.GetTempFileName();
			try
			{
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    ProjectData.Export(fileName, 1);
                }
                finally
                {
                    // The cursor is reset before Print, so only the export phase shows the wait
                    // cursor.
                    this.Cursor = Cursors.Default;
                }

                // Lets pending UI messages run, such as repainting after the cursor change, before
                // printing starts.
                Application.DoEvents();
				ProjectData.Print(fileName);

			}
			catch(Exception ex)
			{
                MessageBox.Show(ex.Message);
			}
			finally
			{
				if (File.Exists(fileName))
					File.Delete(fileName);
			}
		}
        #endregion

		#region " Print Setup "
        private void printSetupToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region " Save "
		/// <summary>
		/// DoEvents lets the closed menu repaint before Save runs. Exceptions from Save are not
		/// caught here.
		/// </summary>
		private void saveProjectToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            Application.DoEvents();
            ProjectData.Save();

            //to reflect new filename in form title
            RefreshToolBox(false);
        }
		#endregion

		#region " Exit "
        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		#region " Export "
        private void exportToFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The menu item's Tag is an index shared by the filter list, the extension list and
			// the Export format argument. For example, Tag "2" selects
			// ExportFileExtensionFilters[2], ExportFileExtensions[2] and Export(name, 2).
			int index = int.Parse((sender as ToolStripMenuItem).Tag.ToString());

            // setup extension
            exportFileDialog.Filter = Consts.ExportFileExtensionFilters[index];
            // Path.GetExtension keeps the leading dot, so a name is kept only when its lowercased
            // extension equals the Consts entry exactly. Otherwise the name is cleared so the
            // dialog doesn't offer a file with another format's extension.
            if (Path.GetExtension(exportFileDialog.FileName).ToLower() != Consts.ExportFileExtensions[index])
                exportFileDialog.FileName = "";

            if (exportFileDialog.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                // Export errors are not caught here; the finally only puts the cursor back before
                // the exception leaves the handler.
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    ProjectData.Export(exportFileDialog.FileName, index);

                    // to reload original image
                    RefreshPictureViewer(true);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
		}
		#endregion

		#region " Import "
        private void importToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The && short-circuits, so the file dialog opens only after the user confirms.
			if (CheckProjectState("If you import a new photo, you will lose any unsaved changes you have made to the current project. \r\n                Are you sure you want to import a new photo?")
				&& (FileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK))
			{
				// The tab and cursor mode are reset before the import is attempted, so they stay
				// changed even if the file is rejected.
				ProjectData.ToolBoxState.Tab = Consts.ToolBoxTabsEnum.OrientationAndSize;
				SetCursorMode(Consts.ToolBoxCursorMode.None);
				try
				{
                    Application.DoEvents();
                    this.Cursor = Cursors.WaitCursor;
					
					// Zoom is restored before loading so the new photo is not shown at the
					// previous photo's zoom.
					ProjectData.RestoreZoom();

					ProjectData.ImportOriginalImage(FileDialog.FileName);

                    ProjectData.ClearViewModeImage();

                    RefreshPictureViewer(true);
                    this.Cursor = Cursors.Default;
				}
                catch
                {
                    // Any exception from these steps, not only a format problem, is reported as a
                    // wrong file format.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Wrong file format", "Error", MessageBoxButtons.OK);
                }
			}
		}
		#endregion

		#region " Edit / Size "
        private void sizeStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ProjectData.ToolBoxState.Tab = Consts.ToolBoxTabsEnum.OrientationAndSize;

			RefreshPictureViewer(true);
        }
        #endregion

        #region " Edit / Erase Green Screen "
        /// <summary>
        /// The zoom is restored and the viewer refreshed before the mode is set directly, rather
        /// than through SetCursorMode. RefreshCursor then updates the cursor for the EraseGreen
        /// mode.
        /// </summary>
        private void eraseGreenScreenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ProjectData.ToolBoxState.Tab = Consts.ToolBoxTabsEnum.EraseGreen;
			ProjectData.RestoreZoom();
 		
            //  to reflect RestoreZoom,
			RefreshPictureViewer(true);
			
            ProjectData.ToolBoxState.Mode = Consts.ToolBoxCursorMode.EraseGreen;
            RefreshCursor();

			RefreshToolBox(true);
        }
        #endregion

        #region " Edit / TouchUp "
        private void touchUpToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ProjectData.ToolBoxState.Tab = Consts.ToolBoxTabsEnum.TouchUp;

			// to RestoreZoom due to it was changed at erase green tab
			ProjectData.RestoreZoom();
				
			RefreshPictureViewer(true);
        }
        #endregion

        #region " Edit / Import Background "
        /// <summary>
        /// The warning appears only when a background already exists. Answering anything but Yes
        /// leaves without opening the file dialog.
        /// </summary>
        private void importBGToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (ProjectData.HasBackground && MessageBox.Show("If you import a new background, you will lose any unsaved changes you have made to the current background. \r\n                Are you sure you want to import a new background?", "Warning!", MessageBoxButtons.YesNo) != DialogResult.Yes)
				return;
				
			if (BGFileDialog.ShowDialog() == DialogResult.OK)
			{
				ProjectData.ToolBoxState.Tab = Consts.ToolBoxTabsEnum.BackgroundTouchUp;
				SetCursorMode(Consts.ToolBoxCursorMode.None);
					
				try
				{
                    Application.DoEvents();
                    this.Cursor = Cursors.WaitCursor;

					ProjectData.ImportBackground(BGFileDialog.FileName);

                    ProjectData.ClearViewModeImage();
					
					RefreshPictureViewer(true);
                    this.Cursor = Cursors.Default;

					// Runs only after a successful import. A background smaller than the chosen
					// paper size is kept; the user only gets an informational notice.
					if (!ProjectData.CheckBackgroundSize(ProjectData.ToolBoxState.InchSizeIndex))
						MessageBox.Show("Size of selected background image is smaller than the photo!", "Info...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				catch
				{
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Wrong file format", "Error", MessageBoxButtons.OK);
				}
			}
        }
        #endregion

        #region " Edit / TouchUp Background "
        private void touchUpBGToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ProjectData.ToolBoxState.Tab = Consts.ToolBoxTabsEnum.BackgroundTouchUp;

			RefreshPictureViewer(true);
        }
        #endregion

        #region " DIY Portrait Help "
        private void dYIPortraitHelpToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		#endregion

		#region " Online FAQ "
        /// <summary>
        /// The menu item's Tag holds a settings key, and the link opened is the value that
        /// Consts.GetSettingsParam returns for it.
        /// </summary>
        private void onlineFAQToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string key = (sender as ToolStripMenuItem).Tag.ToString();
			GotoLink(Consts.GetSettingsParam(key));
		}
		#endregion

		#region " Register"
		private void registerToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ActivateForm.ShowActivateForm(this);
		}
		#endregion

		#region " Demo/Licensing/Support "
		/// <summary>
		/// Only switches the toolbox to the Links tab; the picture viewer is not refreshed.
		/// </summary>
		private void internetResourcesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ProjectData.ToolBoxState.Tab = Consts.ToolBoxTabsEnum.Links;
			RefreshToolBox(false);
		}

		private void lblLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ProjectData.ToolBoxState.Tab = Consts.ToolBoxTabsEnum.License;
			RefreshToolBox(false);
		}
		#endregion
		#endregion

		#region " ToolBox "
		#region " Tab tbbtnl_paper "
		#region " Portrait, Landscape "
		/// <summary>
		/// The Tag decides the orientation: "1" means landscape and any other number means
		/// portrait. The preprocessed image is cleared so the refresh rebuilds it for the new
		/// layout.
		/// </summary>
		private void micPortrait_Click(object sender, System.EventArgs e)
		{
			MultiImageControl mic = sender as MultiImageControl;
			ProjectData.ToolBoxState.OrientationLandscape = (int.Parse(mic.Tag.ToString()) == 1);

			ProjectData.ClearPreprocessedImage();
			RefreshPictureViewer(true);
		}
		#endregion

		#region " RotateButton "
		/// <summary>
		/// If the Tag is missing or not a number, RotateValue stays 0 and Rotate(0) is still
		/// called.
		/// </summary>
		private void RotateButton_Click(object sender, System.EventArgs e)
		{
			int RotateValue = 0;
			try
			{
				RotateValue = int.Parse((sender as MultiImageControl).Tag.ToString());
			}
			catch
			{ }

			try
			{
				this.Cursor = Cursors.WaitCursor;
				
				ProjectData.Rotate(RotateValue);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

			RefreshPictureViewer(false);
			RefreshToolBox(true);
		}
		#endregion

		#region " Paper Size "
		/// <summary>
		/// A null sender or a control whose ImageIndex is 2 is ignored. Otherwise the Tag becomes
		/// InchSizeIndex, which the background size check also reads.
		/// </summary>
		private void micSize_Click(object sender, System.EventArgs e)
		{
			MultiImageControl mic = sender as MultiImageControl;
            if (mic != null && mic.ImageIndex != 2)
            {
                ProjectData.ToolBoxState.InchSizeIndex = int.Parse(mic.Tag.ToString());

                ProjectData.ClearPreprocessedImage();
                RefreshPictureViewer(false);
                RefreshToolBox(true);
            }
		}
		#endregion

		#region " Paper Orientation/Zoom "
		/// <summary>
		/// Passes the new zoom to ProjectData, then refreshes both the viewer and the toolbox.
		/// </summary>
		private void edtSizeOrientZoom_OnValueChanged(object Sender, double NewValue)
		{
			ProjectData.SetZoom(NewValue);
			RefreshPictureViewer(false);
			RefreshToolBox(true);
		}
		#endregion
		#endregion

		#region " Tab tbbtnl_erasegreen "
		#region " Auto Erase Green "
		/// <summary>
		/// Refreshes only the toolbox after the automatic green removal, and clears the cached
		/// view-mode image.
		/// </summary>
		private void AutoEraseButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				ProjectData.AutoGreenDropper(true);
                ProjectData.ClearViewModeImage();
				RefreshToolBox(true);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Only stores the level; nothing is refreshed or recomputed here.
		/// </summary>
		private void ntbAutoEraseLevel_OnValueChanged(int NewValue)
		{
			ProjectData.ToolBoxState.AutoEraseGreenLevel = ntbAutoEraseLevel.Value;
		}
		#endregion

		#region " Green Dropper "
		/// <summary>
		/// The rectangle region on the current view image is reset before the area-selection mode
		/// starts, so a new selection begins empty.
		/// </summary>
		private void micGreenDropper_Click(object sender, System.EventArgs e)
		{
			ProjectData.ResetRectRegion(ProjectData.ViewImage);
			SetCursorMode(Consts.ToolBoxCursorMode.SelectAreaGreenDropper);
			RefreshToolBox(true);
		}

		private void ntbGreenDropper_OnValueChanged(int NewValue)
		{
			ProjectData.ToolBoxState.BrightnessFactor = ntbGreenDropper.Value;
		}
		#endregion

		#region " Remove/Add Green "
        /// <summary>
        /// The two buttons act as a pair. Tag 0 sets pBtnRegMode down, pBtnGBMode up and GBViewMode
        /// false; Tag 1 sets pBtnRegMode up, pBtnGBMode down and GBViewMode true.
        /// </summary>
        private void pBtnRegMode_Click(object sender, EventArgs e)
        {
            PictureButton Button = sender as PictureButton;
            if (Button != null)
            {
                int Mode = Convert.ToInt32(Button.Tag);
                pBtnGBMode.Down = !(pBtnRegMode.Down = Mode == 0);

                ProjectData.ToolBoxState.GBViewMode = Mode == 1;
                RefreshPictureViewer(false);
            }
        }

		private void micAddGreen_Click(object sender, System.EventArgs e)
		{
			MultiImageControl mic = sender as MultiImageControl;
			if (mic != null)
			{
				int Mode = Convert.ToInt32(mic.Tag);
				// Both controls are toggled in one statement. Mode 0 gives micAddGreen index 2,
				// micRemoveGreen index 0 and EraseGreen false; Mode 1 reverses the indexes and
				// sets EraseGreen true. The cursor mode is set directly to EraseGreen.
				micRemoveGreen.ImageIndex = ((micAddGreen.ImageIndex = Mode == 0 ? 2 : 0) == 2 ? 0 : 2);
				ProjectData.ToolBoxState.EraseGreen = Mode == 1;
                ProjectData.ToolBoxState.Mode = Consts.ToolBoxCursorMode.EraseGreen;
				RefreshToolBox(true);
			}
		}
		#endregion

		#region " Shape "
		/// <summary>
		/// A Tag that is missing or not a number falls back to the Round figure before EraseGreen
		/// mode is selected.
		/// </summary>
		private void micCircleBrush_Click(object sender, EventArgs e)
		{
			try
			{
				ProjectData.ToolBoxState.Figure = (Consts.EraseGreenFigure)int.Parse((sender as MultiImageControl).Tag.ToString());
			}
			catch
			{
				ProjectData.ToolBoxState.Figure = Consts.EraseGreenFigure.Round;
			}

			SetCursorMode(Consts.ToolBoxCursorMode.EraseGreen);
			RefreshToolBox(true);
		}

		/// <summary>
		/// Only stores the brush size; nothing is redrawn.
		/// </summary>
		private void FigureSizeBar_OnValueChanged(int NewValue)
		{
			ProjectData.ToolBoxState.FigureSize = NewValue;
		}
        #endregion
        #endregion

        #region " Tab Touch Up "
        private void cbShowDebugImage_CheckedChanged(object sender, EventArgs e)
        {
            ProjectData.ShowDebugImage = cbShowDebugImage.Checked;
        }

        /// <summary>
        /// Resets the project image, then refreshes the viewer and the toolbox.
        /// </summary>
        private void ResetImage(object sender, EventArgs e)
        {
            ProjectData.ResetImage();
            RefreshPictureViewer(false);
            RefreshToolBox(true);
        }
        #endregion
        #endregion

        #region " Services "
        // Refresh Logo and Registered Information Link Labels
		public void RefreshLogoLinkLabels()
		{
			lblSerialNumber.Text = String.Format("Product Serial Number: {0}", string.IsNullOrEmpty(LocalActivateData.SerialNumber) ? "<empty>" : LocalActivateData.SerialNumber);
			lblGenerateCode.Text = String.Format("Generate Code: {0}", string.IsNullOrEmpty(LocalActivateData.GenerateCode) ? "<empty>" : LocalActivateData.GenerateCode);
			lblActivationCode.Text = String.Format("Activation Code: {0}", string.IsNullOrEmpty(LocalActivateData.LocalActivateCode) ? "Not yet activated." : LocalActivateData.LocalActivateCode);
		}
		#endregion

        /// <summary>
        /// Like the edge darkening and blending sliders, this clears the cursor mode before storing
        /// the value and redrawing.
        /// </summary>
        private void ntbGreenLevel_OnValueChanged(int NewValue)
        {
            ResetCursorMode();
            ProjectData.GreenLevel = NewValue;
            RefreshPictureViewer(false);
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
