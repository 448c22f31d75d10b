using System.Drawing;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
    partial class frm_DruckManager
    {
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


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DruckManager));
            this.bAktPosDruck = new System.Windows.Forms.Button();
            this.l_Seitennummer = new System.Windows.Forms.Label();
            this.nUD_SeitenNR = new System.Windows.Forms.NumericUpDown();
            this.bAlleDruck = new System.Windows.Forms.Button();
            this.panelchb = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.chBAlle = new System.Windows.Forms.CheckBox();
            this.bAbbrechen = new System.Windows.Forms.Button();
            this.nUD_NummerErsteSeite = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_SeitenNR)).BeginInit();
            this.panelchb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_NummerErsteSeite)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bAktPosDruck
            // 
            this.bAktPosDruck.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bAktPosDruck.Image = global::Ixlavio.Bole.Properties.Resources.PrintHS;
            this.bAktPosDruck.Location = new System.Drawing.Point(10, 3);
            this.bAktPosDruck.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.bAktPosDruck.Name = "bAktPosDruck";
            this.bAktPosDruck.Size = new System.Drawing.Size(100, 59);
            this.bAktPosDruck.TabIndex = 0;
            this.bAktPosDruck.Text = "#Aktuelle Position drucken";
            this.bAktPosDruck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bAktPosDruck.UseVisualStyleBackColor = true;
            this.bAktPosDruck.Click += new System.EventHandler(this.bAktPosDruck_Click);
            // 
            // l_Seitennummer
            // 
            this.l_Seitennummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.l_Seitennummer.Location = new System.Drawing.Point(12, 423);
            this.l_Seitennummer.Name = "l_Seitennummer";
            this.l_Seitennummer.Size = new System.Drawing.Size(262, 23);
            this.l_Seitennummer.TabIndex = 203;
            this.l_Seitennummer.Text = "#Seitennummer";
            this.l_Seitennummer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nUD_SeitenNR
            // 
            this.nUD_SeitenNR.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.nUD_SeitenNR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nUD_SeitenNR.Location = new System.Drawing.Point(-15, 356);
            this.nUD_SeitenNR.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nUD_SeitenNR.Name = "nUD_SeitenNR";
            this.nUD_SeitenNR.Size = new System.Drawing.Size(52, 21);
            this.nUD_SeitenNR.TabIndex = 202;
            this.nUD_SeitenNR.TabStop = false;
            this.nUD_SeitenNR.Visible = false;
            this.nUD_SeitenNR.ValueChanged += new System.EventHandler(this.nUD_SeitenNR_ValueChanged);
            // 
            // bAlleDruck
            // 
            this.bAlleDruck.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bAlleDruck.Image = global::Ixlavio.Bole.Properties.Resources.PrintHS;
            this.bAlleDruck.Location = new System.Drawing.Point(130, 3);
            this.bAlleDruck.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.bAlleDruck.Name = "bAlleDruck";
            this.bAlleDruck.Size = new System.Drawing.Size(100, 59);
            this.bAlleDruck.TabIndex = 0;
            this.bAlleDruck.Text = "#Ausgewählte Positionen drucken";
            this.bAlleDruck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bAlleDruck.UseVisualStyleBackColor = true;
            this.bAlleDruck.Click += new System.EventHandler(this.bAlleDruck_Click);
            // 
            // panelchb
            // 
            this.panelchb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelchb.AutoScroll = true;
            this.panelchb.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelchb.BackColor = System.Drawing.SystemColors.Window;
            this.panelchb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelchb.Controls.Add(this.checkBox1);
            this.panelchb.Controls.Add(this.chBAlle);
            this.panelchb.Location = new System.Drawing.Point(12, 12);
            this.panelchb.Name = "panelchb";
            this.panelchb.Size = new System.Drawing.Size(376, 386);
            this.panelchb.TabIndex = 8;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(13, 60);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(379, 17);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.TabStop = false;
            this.checkBox1.Text = "fgkw  wetfqw  wterj qw wetjq wfgdseörfg  ertewrjt rtweij rüijrtew rütiwqwetj q";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // chBAlle
            // 
            this.chBAlle.AutoSize = true;
            this.chBAlle.Checked = true;
            this.chBAlle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chBAlle.Location = new System.Drawing.Point(13, 16);
            this.chBAlle.Name = "chBAlle";
            this.chBAlle.Size = new System.Drawing.Size(110, 17);
            this.chBAlle.TabIndex = 0;
            this.chBAlle.Text = "#(Alle auswählen)";
            this.chBAlle.UseVisualStyleBackColor = true;
            this.chBAlle.CheckedChanged += new System.EventHandler(this.chBAlle_CheckedChanged);
            // 
            // bAbbrechen
            // 
            this.bAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bAbbrechen.Location = new System.Drawing.Point(250, 3);
            this.bAbbrechen.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.bAbbrechen.Name = "bAbbrechen";
            this.bAbbrechen.Size = new System.Drawing.Size(101, 59);
            this.bAbbrechen.TabIndex = 7;
            this.bAbbrechen.Text = "#Abbrechen";
            this.bAbbrechen.UseVisualStyleBackColor = true;
            this.bAbbrechen.Click += new System.EventHandler(this.bAbbrechen_Click);
            // 
            // nUD_NummerErsteSeite
            // 
            this.nUD_NummerErsteSeite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nUD_NummerErsteSeite.Location = new System.Drawing.Point(315, 426);
            this.nUD_NummerErsteSeite.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nUD_NummerErsteSeite.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUD_NummerErsteSeite.Name = "nUD_NummerErsteSeite";
            this.nUD_NummerErsteSeite.Size = new System.Drawing.Size(70, 20);
            this.nUD_NummerErsteSeite.TabIndex = 2;
            this.nUD_NummerErsteSeite.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUD_NummerErsteSeite.ValueChanged += new System.EventHandler(this.nUD_NummerErsteSeite_ValueChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.bAktPosDruck, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.bAlleDruck, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.bAbbrechen, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(21, 470);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(361, 65);
            this.tableLayoutPanel1.TabIndex = 204;
            // 
            // frm_DruckManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(400, 546);
            this.ControlBox = false;
            this.Controls.Add(this.nUD_NummerErsteSeite);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.nUD_SeitenNR);
            this.Controls.Add(this.l_Seitennummer);
            this.Controls.Add(this.panelchb);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_DruckManager";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "#Druck Manager";
            ((System.ComponentModel.ISupportInitialize)(this.nUD_SeitenNR)).EndInit();
            this.panelchb.ResumeLayout(false);
            this.panelchb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_NummerErsteSeite)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
