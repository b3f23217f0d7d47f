namespace Watch_Dog
{
    partial class BaseForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            this.nyiApplication = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsSystemMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmShowMainWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExitSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSystemMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // nyiApplication
            // 
            this.nyiApplication.ContextMenuStrip = this.cmsSystemMenu;
            this.nyiApplication.Icon = ((System.Drawing.Icon)(resources.GetObject("nyiApplication.Icon")));
            // 
            // cmsSystemMenu
            // 
            this.cmsSystemMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmShowMainWindow,
            this.toolStripSeparator3,
            this.tsmExitSystem});
            this.cmsSystemMenu.Name = "cmsSystemMenu";
            this.cmsSystemMenu.Size = new System.Drawing.Size(192, 54);
            // 
            // tsmShowMainWindow
            // 
            this.tsmShowMainWindow.Image = ((System.Drawing.Image)(resources.GetObject("tsmShowMainWindow.Image")));
            this.tsmShowMainWindow.Name = "tsmShowMainWindow";
            this.tsmShowMainWindow.Size = new System.Drawing.Size(191, 22);
            this.tsmShowMainWindow.Text = "Show Main Window";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(188, 6);
            // 
            // tsmExitSystem
            // 
            this.tsmExitSystem.Image = ((System.Drawing.Image)(resources.GetObject("tsmExitSystem.Image")));
            this.tsmExitSystem.Name = "tsmExitSystem";
            this.tsmExitSystem.Size = new System.Drawing.Size(191, 22);
            this.tsmExitSystem.Text = "Exit System";
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BaseForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.cmsSystemMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.NotifyIcon nyiApplication;
        private System.Windows.Forms.ContextMenuStrip cmsSystemMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmShowMainWindow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmExitSystem;
    }
}
