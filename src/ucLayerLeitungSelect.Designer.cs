namespace LayerHandling.UI
{
    partial class ucLayerLeitungSelect
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLayerLeitungSelect));
            this.lvw_Layers = new System.Windows.Forms.ListView();
            this.Nr = new System.Windows.Forms.ColumnHeader();
            this.LayerName = new System.Windows.Forms.ColumnHeader();
            this.LayerBeschreibung = new System.Windows.Forms.ColumnHeader();
            this.imgl_LargeIcons = new System.Windows.Forms.ImageList(this.components);
            this.imgl_SmallIcons = new System.Windows.Forms.ImageList(this.components);
            this.cmd_ChangeView = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvw_Layers
            // 
            this.lvw_Layers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvw_Layers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Nr,
            this.LayerName,
            this.LayerBeschreibung});
            this.lvw_Layers.FullRowSelect = true;
            this.lvw_Layers.LargeImageList = this.imgl_LargeIcons;
            this.lvw_Layers.Location = new System.Drawing.Point(3, 32);
            this.lvw_Layers.Name = "lvw_Layers";
            this.lvw_Layers.Size = new System.Drawing.Size(204, 465);
            this.lvw_Layers.SmallImageList = this.imgl_SmallIcons;
            this.lvw_Layers.TabIndex = 0;
            this.lvw_Layers.UseCompatibleStateImageBehavior = false;
            this.lvw_Layers.View = System.Windows.Forms.View.Details;
            this.lvw_Layers.DoubleClick += new System.EventHandler(this.lvw_Layers_DoubleClick);
            this.lvw_Layers.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // Nr
            // 
            this.Nr.Text = "Nr";
            // 
            // LayerName
            // 
            this.LayerName.Text = "Layer";
            // 
            // LayerBeschreibung
            // 
            this.LayerBeschreibung.Text = "Beschreibung";
            // 
            // imgl_LargeIcons
            // 
            this.imgl_LargeIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgl_LargeIcons.ImageStream")));
            this.imgl_LargeIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imgl_LargeIcons.Images.SetKeyName(0, "SETLAYER.bmp");
            // 
            // imgl_SmallIcons
            // 
            this.imgl_SmallIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgl_SmallIcons.ImageStream")));
            this.imgl_SmallIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imgl_SmallIcons.Images.SetKeyName(0, "SETLAYER_16.bmp");
            // 
            // cmd_ChangeView
            // 
            this.cmd_ChangeView.Image = global::PXLayerHandling.Properties.Resources.HTMLSubmit;
            this.cmd_ChangeView.Location = new System.Drawing.Point(3, 3);
            this.cmd_ChangeView.Name = "cmd_ChangeView";
            this.cmd_ChangeView.Size = new System.Drawing.Size(34, 23);
            this.cmd_ChangeView.TabIndex = 1;
            this.cmd_ChangeView.UseVisualStyleBackColor = true;
            this.cmd_ChangeView.Click += new System.EventHandler(this.cmd_ChangeView_Click);
            // 
            // ucLayerLeitungSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmd_ChangeView);
            this.Controls.Add(this.lvw_Layers);
            this.Name = "ucLayerLeitungSelect";
            this.Size = new System.Drawing.Size(210, 500);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvw_Layers;
        private System.Windows.Forms.ColumnHeader Nr;
        private System.Windows.Forms.ColumnHeader LayerName;
        private System.Windows.Forms.ColumnHeader LayerBeschreibung;
        private System.Windows.Forms.ImageList imgl_LargeIcons;
        private System.Windows.Forms.ImageList imgl_SmallIcons;
        private System.Windows.Forms.Button cmd_ChangeView;
    }
}
