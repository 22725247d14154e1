namespace LayerHandling.UI
{
    partial class ucPxLayerControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tab = new System.Windows.Forms.TabControl();
            this.tab_Vorlage = new System.Windows.Forms.TabPage();
            this.tab_Zeichnung = new System.Windows.Forms.TabPage();
            this.pnl_Zeichnung = new System.Windows.Forms.Panel();
            this.pnl_Vorlage = new System.Windows.Forms.Panel();
            this.cmd_ShowVorgaben = new System.Windows.Forms.Button();
            this.cmd_CopyLayersFromTo = new System.Windows.Forms.Button();
            this.tab.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(259, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Leitungs-Layer -- Einstellungen";
            // 
            // tab
            // 
            this.tab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab.Controls.Add(this.tab_Vorlage);
            this.tab.Controls.Add(this.tab_Zeichnung);
            this.tab.Location = new System.Drawing.Point(7, 23);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(953, 22);
            this.tab.TabIndex = 0;
            this.tab.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
            // 
            // tab_Vorlage
            // 
            this.tab_Vorlage.BackColor = System.Drawing.Color.Transparent;
            this.tab_Vorlage.Location = new System.Drawing.Point(4, 22);
            this.tab_Vorlage.Name = "tab_Vorlage";
            this.tab_Vorlage.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Vorlage.Size = new System.Drawing.Size(945, 0);
            this.tab_Vorlage.TabIndex = 0;
            this.tab_Vorlage.Text = "Vorgabe";
            // 
            // tab_Zeichnung
            // 
            this.tab_Zeichnung.Location = new System.Drawing.Point(4, 22);
            this.tab_Zeichnung.Name = "tab_Zeichnung";
            this.tab_Zeichnung.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Zeichnung.Size = new System.Drawing.Size(945, 0);
            this.tab_Zeichnung.TabIndex = 1;
            this.tab_Zeichnung.Text = "Zeichnung";
            this.tab_Zeichnung.UseVisualStyleBackColor = true;
            // 
            // pnl_Zeichnung
            // 
            this.pnl_Zeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Zeichnung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Zeichnung.Location = new System.Drawing.Point(7, 51);
            this.pnl_Zeichnung.Name = "pnl_Zeichnung";
            this.pnl_Zeichnung.Size = new System.Drawing.Size(953, 561);
            this.pnl_Zeichnung.TabIndex = 2;
            // 
            // pnl_Vorlage
            // 
            this.pnl_Vorlage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Vorlage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Vorlage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnl_Vorlage.Location = new System.Drawing.Point(8, 51);
            this.pnl_Vorlage.Name = "pnl_Vorlage";
            this.pnl_Vorlage.Size = new System.Drawing.Size(952, 561);
            this.pnl_Vorlage.TabIndex = 2;
            // 
            // cmd_ShowVorgaben
            // 
            this.cmd_ShowVorgaben.Location = new System.Drawing.Point(4, 20);
            this.cmd_ShowVorgaben.Name = "cmd_ShowVorgaben";
            this.cmd_ShowVorgaben.Size = new System.Drawing.Size(122, 23);
            this.cmd_ShowVorgaben.TabIndex = 3;
            this.cmd_ShowVorgaben.Text = "Vorgaben anzeigen";
            this.cmd_ShowVorgaben.UseVisualStyleBackColor = true;
            this.cmd_ShowVorgaben.Click += new System.EventHandler(this.cmd_ShowVorgaben_Click);
            // 
            // cmd_CopyLayersFromTo
            // 
            this.cmd_CopyLayersFromTo.Location = new System.Drawing.Point(130, 20);
            this.cmd_CopyLayersFromTo.Name = "cmd_CopyLayersFromTo";
            this.cmd_CopyLayersFromTo.Size = new System.Drawing.Size(188, 23);
            this.cmd_CopyLayersFromTo.TabIndex = 3;
            this.cmd_CopyLayersFromTo.Text = "Leitungen nach Vorgabe kopieren";
            this.cmd_CopyLayersFromTo.UseVisualStyleBackColor = true;
            this.cmd_CopyLayersFromTo.Click += new System.EventHandler(this.cmd_CopyLayersFromTo_Click);
            // 
            // ucPxLayerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmd_CopyLayersFromTo);
            this.Controls.Add(this.cmd_ShowVorgaben);
            this.Controls.Add(this.pnl_Zeichnung);
            this.Controls.Add(this.pnl_Vorlage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tab);
            this.Name = "ucPxLayerControl";
            this.Size = new System.Drawing.Size(963, 615);
            this.tab.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tab_Vorlage;
        private System.Windows.Forms.TabPage tab_Zeichnung;
        private System.Windows.Forms.Panel pnl_Zeichnung;
        private System.Windows.Forms.Panel pnl_Vorlage;
        private System.Windows.Forms.Button cmd_ShowVorgaben;
        private System.Windows.Forms.Button cmd_CopyLayersFromTo;
    }
}
