namespace LayerHandling.UI
{
    partial class ucLayerHandling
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
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgv_Layers = new System.Windows.Forms.DataGridView();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Layername = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Lage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrundFarbe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Layers)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1Collapsed = true;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer2.Size = new System.Drawing.Size(600, 400);
            this.splitContainer2.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgv_Layers);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // dgv_Layers
            // 
            this.dgv_Layers.AllowUserToAddRows = false;
            this.dgv_Layers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Index,
            this.Layername,
            this.Lage,
            this.GrundFarbe});
            this.dgv_Layers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Layers.Location = new System.Drawing.Point(3, 16);
            this.dgv_Layers.Name = "dgv_Layers";
            this.dgv_Layers.Size = new System.Drawing.Size(594, 381);
            this.dgv_Layers.TabIndex = 0;
            // 
            // Index
            // 
            this.Index.HeaderText = "Index";
            this.Index.Name = "Index";
            // 
            // Layername
            // 
            this.Layername.HeaderText = "Layername";
            this.Layername.Name = "Layername";
            this.Layername.Width = 200;
            // 
            // Lage
            // 
            this.Lage.HeaderText = "Lage";
            this.Lage.Name = "Lage";
            this.Lage.Width = 200;
            // 
            // GrundFarbe
            // 
            this.GrundFarbe.HeaderText = "GrundFarbe";
            this.GrundFarbe.Name = "GrundFarbe";
            // 
            // ucLayerHandling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer2);
            this.Name = "ucLayerHandling";
            this.Size = new System.Drawing.Size(600, 400);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Layers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgv_Layers;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index;
        private System.Windows.Forms.DataGridViewComboBoxColumn Layername;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lage;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrundFarbe;
    }
}
