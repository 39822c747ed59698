/*
 * Plays a label-and-ribbon video chosen from the selected printer's model name in a borderless
 * window. The constructor tests substrings of Common.PrinterName in a fixed order, and the first
 * match picks a subfolder and file under Download\Video\RibbonsLabels beside the application. A
 * null, blank or unmatched name keeps the EZ1100 video. Playback starts at once through the
 * embedded Windows Media Player control, and any failure opens ScreenPlayerPopUp.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Gallarex.Common;
using System.Resources;
using Gallarex.Properties;

namespace Gallarex.InstallationForms
{
    public class mediaplayer : Form
    {
        public mediaplayer()
        {
			InitializeComponent();
			
            #region
            try
            {                
                // Default used when the name is null, blank or matches none of the tests below.
                string fileName = "EZ1100\\EZ-1000Plus_Label_Ribbon_20091210.wmv";
                if (Common.Common.PrinterName != null && Common.Common.PrinterName.Trim() != "")
                {

                    // Tests run top to bottom and the first match wins, so a name holding both
                    // 2200 and 1100 gets the EZ2200-2300 video. For example, "EZ-1105" fails every
                    // test before the 1105 one and selects the EZ1105-1305 video.
                    if (Common.Common.PrinterName.Contains("2000") || Common.Common.PrinterName.Contains("2200") || Common.Common.PrinterName.Contains("2300"))
                    {                        
                        //ezpi-2000  ezpi/ezpi-2200/pi-2300
                        fileName = "EZ2200-2300\\EZ-2000Plus_Label_Ribbon_090409.wmv";
                    }
                    else if (Common.Common.PrinterName.Contains("6000") || Common.Common.PrinterName.Contains("6200") || Common.Common.PrinterName.Contains("6300"))
                    {                        
                        //ezpi-6000 ezpi/ezpi-6200/pi-6300
                        fileName = "EZ6200-6300\\EZ-2000Plus_Label_Ribbon_090409.wmv";
                    }
                    else if (Common.Common.PrinterName.Contains("1200") || Common.Common.PrinterName.Contains("1300"))
                    {
                        //ezpi-1200 ezpi/ezpi-1200/pi-1300        
                        fileName = "EZPi1200-1300\\EZ-2000Plus_Label_Ribbon_090409.wmv";
                    }
                    else if (Common.Common.PrinterName.Contains("1000") || Common.Common.PrinterName.Contains("1100"))
                    {
                       
                            //ezpi-1000 ezpi/ezpi-1100
                            fileName = "EZ1100\\EZ-1000Plus_Label_Ribbon_20091210.wmv";
                        
                    }
                    else if (Common.Common.PrinterName.Contains("1105")||Common.Common.PrinterName.Contains("1305"))
                    {                        
                        //ezi-1105
                        fileName = "EZ1105-1305\\EZ-1105_Label_Ribbon_20091210.wmv";
                    }
                    else if (Common.Common.PrinterName.Contains("DT4"))
                    {                       
                        //ezi-DT4
                        fileName = "EZDT4\\EZ-DT4_Label_20091210.wmv";
                    }
                    else if (Common.Common.PrinterName.Contains("DT2"))
                    {                        
                        //ezi-DT2 
                        fileName = "EZDT2\\EZ-DT2_Label_20091210.wmv";
                    }
                }

                // Full path: the application folder, then Download\Video\RibbonsLabels, then the
                // chosen subfolder and file.
                player.URL = System.Windows.Forms.Application.StartupPath.ToString() + "\\Download\\Video\\RibbonsLabels\\" + fileName;

                player.Ctlcontrols.play();
            }
            catch
            {
                // Any exception from setting the URL or starting playback opens the player pop-up
                // screen.
                Form err = new Form();
                err = new ScreenPlayerPopUp();
                err.Show();
            }
            #endregion
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(mediaplayer));
            this.player = new AxWMPLib.AxWindowsMediaPlayer();

            ((System.ComponentModel.ISupportInitialize)(this.player)).BeginInit();
            this.SuspendLayout();
            // 
            // player
            // 
            this.player.Enabled = true;
            this.player.Location = new System.Drawing.Point(20, 16);
            this.player.Name = "player";
            this.player.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("player.OcxState")));
            this.player.Size = new System.Drawing.Size(548, 261);
            this.player.TabIndex = 41;
            // 
            // mediaplayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Gallarex.Properties.Resources.background_video;
            this.ClientSize = new System.Drawing.Size(604, 309);
            this.ControlBox = false;
            this.Controls.Add(this.player);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(34, 49);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mediaplayer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "mediaplayer";
            ((System.ComponentModel.ISupportInitialize)(this.player)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        /// <summary>
        /// ActiveX Windows Media Player control created in InitializeComponent; its saved OcxState
        /// comes from the form's resources.
        /// </summary>
        internal AxWMPLib.AxWindowsMediaPlayer player;
    }
}
