namespace BatchGetFileNameSpirit
{
    partial class FrmMain
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.timerUpgrade = new System.Windows.Forms.Timer(this.components);
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenuFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuClear = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenuNamesCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuStartBachRename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenuImport = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuExportNames = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuNameWithExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuNameWithoutExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuPathAndNameWithExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuPathAndNameWithoutExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenuOpenFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.labelMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp_HomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.文件名称含扩展名称ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件名称无扩展名称ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件夹路径文件名称含扩展名称ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件夹路径文件名称无扩展名称ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mFile_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.mFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnOpenFiles = new System.Windows.Forms.ToolStripButton();
            this.btnOpenDirectory = new System.Windows.Forms.ToolStripButton();
            this.btnOpenDirectoryNesting = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnNameWithExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNameWithoutExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPathAndNameWithExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPathAndNameWithoutExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.pMain = new System.Windows.Forms.Panel();
            this.lvFiles = new System.Windows.Forms.ListView();
            this.cMenu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerUpgrade
            // 
            this.timerUpgrade.Enabled = true;
            this.timerUpgrade.Interval = 1000;
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenuEdit,
            this.toolStripMenuItem1,
            this.cMenuFilter,
            this.cMenuDelete,
            this.cMenuClear,
            this.cMenuRestore,
            this.toolStripMenuItem3,
            this.cMenuNamesCheck,
            this.cMenuStartBachRename,
            this.toolStripMenuItem2,
            this.cMenuImport,
            this.cMenuExportNames,
            this.toolStripMenuItem4,
            this.cMenuOpenFolder});
            this.cMenu.Name = "cMenu";
            this.cMenu.Size = new System.Drawing.Size(181, 248);
            // 
            // cMenuEdit
            // 
            this.cMenuEdit.Image = ((System.Drawing.Image)(resources.GetObject("cMenuEdit.Image")));
            this.cMenuEdit.Name = "cMenuEdit";
            this.cMenuEdit.Size = new System.Drawing.Size(180, 22);
            this.cMenuEdit.Text = "编辑(手动改名)(&E)...";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // cMenuFilter
            // 
            this.cMenuFilter.Image = ((System.Drawing.Image)(resources.GetObject("cMenuFilter.Image")));
            this.cMenuFilter.Name = "cMenuFilter";
            this.cMenuFilter.Size = new System.Drawing.Size(180, 22);
            this.cMenuFilter.Text = "文件过滤";
            // 
            // cMenuDelete
            // 
            this.cMenuDelete.Image = ((System.Drawing.Image)(resources.GetObject("cMenuDelete.Image")));
            this.cMenuDelete.Name = "cMenuDelete";
            this.cMenuDelete.Size = new System.Drawing.Size(180, 22);
            this.cMenuDelete.Text = "删除(移出列表)(&D)";
            // 
            // cMenuClear
            // 
            this.cMenuClear.Image = ((System.Drawing.Image)(resources.GetObject("cMenuClear.Image")));
            this.cMenuClear.Name = "cMenuClear";
            this.cMenuClear.Size = new System.Drawing.Size(180, 22);
            this.cMenuClear.Text = "清空列表(&C)";
            // 
            // cMenuRestore
            // 
            this.cMenuRestore.Name = "cMenuRestore";
            this.cMenuRestore.Size = new System.Drawing.Size(180, 22);
            this.cMenuRestore.Text = "恢复原名(&R)";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(177, 6);
            // 
            // cMenuNamesCheck
            // 
            this.cMenuNamesCheck.Name = "cMenuNamesCheck";
            this.cMenuNamesCheck.Size = new System.Drawing.Size(180, 22);
            this.cMenuNamesCheck.Text = "重名检查(&N)";
            // 
            // cMenuStartBachRename
            // 
            this.cMenuStartBachRename.Image = ((System.Drawing.Image)(resources.GetObject("cMenuStartBachRename.Image")));
            this.cMenuStartBachRename.Name = "cMenuStartBachRename";
            this.cMenuStartBachRename.Size = new System.Drawing.Size(180, 22);
            this.cMenuStartBachRename.Text = "执行修改(&B)";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 6);
            // 
            // cMenuImport
            // 
            this.cMenuImport.Name = "cMenuImport";
            this.cMenuImport.Size = new System.Drawing.Size(180, 22);
            this.cMenuImport.Text = "导入名称(&I)...";
            // 
            // cMenuExportNames
            // 
            this.cMenuExportNames.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenuNameWithExtension,
            this.cMenuNameWithoutExtension,
            this.cMenuPathAndNameWithExtension,
            this.cMenuPathAndNameWithoutExtension});
            this.cMenuExportNames.Name = "cMenuExportNames";
            this.cMenuExportNames.Size = new System.Drawing.Size(180, 22);
            this.cMenuExportNames.Text = "导出名称(&X)";
            // 
            // cMenuNameWithExtension
            // 
            this.cMenuNameWithExtension.Name = "cMenuNameWithExtension";
            this.cMenuNameWithExtension.Size = new System.Drawing.Size(277, 22);
            this.cMenuNameWithExtension.Text = "文件名称（含扩展名称）";
            // 
            // cMenuNameWithoutExtension
            // 
            this.cMenuNameWithoutExtension.Name = "cMenuNameWithoutExtension";
            this.cMenuNameWithoutExtension.Size = new System.Drawing.Size(277, 22);
            this.cMenuNameWithoutExtension.Text = "文件名称（无扩展名称）";
            // 
            // cMenuPathAndNameWithExtension
            // 
            this.cMenuPathAndNameWithExtension.Name = "cMenuPathAndNameWithExtension";
            this.cMenuPathAndNameWithExtension.Size = new System.Drawing.Size(277, 22);
            this.cMenuPathAndNameWithExtension.Text = "文件夹路径+文件名称（含扩展名称）";
            // 
            // cMenuPathAndNameWithoutExtension
            // 
            this.cMenuPathAndNameWithoutExtension.Name = "cMenuPathAndNameWithoutExtension";
            this.cMenuPathAndNameWithoutExtension.Size = new System.Drawing.Size(277, 22);
            this.cMenuPathAndNameWithoutExtension.Text = "文件夹路径+文件名称（无扩展名称）";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(177, 6);
            // 
            // cMenuOpenFolder
            // 
            this.cMenuOpenFolder.Image = ((System.Drawing.Image)(resources.GetObject("cMenuOpenFolder.Image")));
            this.cMenuOpenFolder.Name = "cMenuOpenFolder";
            this.cMenuOpenFolder.Size = new System.Drawing.Size(180, 22);
            this.cMenuOpenFolder.Text = "打开文件位置(&I)";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelMsg,
            this.toolStripStatusLabel1});
            this.statusStrip.Location = new System.Drawing.Point(0, 516);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(902, 22);
            this.statusStrip.TabIndex = 13;
            this.statusStrip.Text = "statusStrip1";
            // 
            // labelMsg
            // 
            this.labelMsg.AutoSize = false;
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(140, 17);
            this.labelMsg.Text = "就绪";
            this.labelMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(801, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "软件定制开发请联系客服，微信：service_demo  QQ：10000000";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mHelp
            // 
            this.mHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mHelp_HomePage});
            this.mHelp.Name = "mHelp";
            this.mHelp.Size = new System.Drawing.Size(61, 21);
            this.mHelp.Text = "帮助(&H)";
            // 
            // mHelp_HomePage
            // 
            this.mHelp_HomePage.Name = "mHelp_HomePage";
            this.mHelp_HomePage.Size = new System.Drawing.Size(124, 22);
            this.mHelp_HomePage.Text = "官方网站";
            this.mHelp_HomePage.Click += new System.EventHandler(this.mHelp_HomePage_Click);
            // 
            // mEdit
            // 
            this.mEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件名称含扩展名称ToolStripMenuItem,
            this.文件名称无扩展名称ToolStripMenuItem,
            this.文件夹路径文件名称含扩展名称ToolStripMenuItem,
            this.文件夹路径文件名称无扩展名称ToolStripMenuItem});
            this.mEdit.Name = "mEdit";
            this.mEdit.Size = new System.Drawing.Size(59, 21);
            this.mEdit.Text = "提取(&E)";
            // 
            // 文件名称含扩展名称ToolStripMenuItem
            // 
            this.文件名称含扩展名称ToolStripMenuItem.Name = "文件名称含扩展名称ToolStripMenuItem";
            this.文件名称含扩展名称ToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.文件名称含扩展名称ToolStripMenuItem.Text = "文件名称（含扩展名称）";
            this.文件名称含扩展名称ToolStripMenuItem.Click += new System.EventHandler(this.btnNameWithExtension_Click);
            // 
            // 文件名称无扩展名称ToolStripMenuItem
            // 
            this.文件名称无扩展名称ToolStripMenuItem.Name = "文件名称无扩展名称ToolStripMenuItem";
            this.文件名称无扩展名称ToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.文件名称无扩展名称ToolStripMenuItem.Text = "文件名称（无扩展名称）";
            this.文件名称无扩展名称ToolStripMenuItem.Click += new System.EventHandler(this.btnNameWithoutExtension_Click);
            // 
            // 文件夹路径文件名称含扩展名称ToolStripMenuItem
            // 
            this.文件夹路径文件名称含扩展名称ToolStripMenuItem.Name = "文件夹路径文件名称含扩展名称ToolStripMenuItem";
            this.文件夹路径文件名称含扩展名称ToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.文件夹路径文件名称含扩展名称ToolStripMenuItem.Text = "文件夹路径+文件名称（含扩展名称）";
            this.文件夹路径文件名称含扩展名称ToolStripMenuItem.Click += new System.EventHandler(this.btnPathAndNameWithExtension_Click);
            // 
            // 文件夹路径文件名称无扩展名称ToolStripMenuItem
            // 
            this.文件夹路径文件名称无扩展名称ToolStripMenuItem.Name = "文件夹路径文件名称无扩展名称ToolStripMenuItem";
            this.文件夹路径文件名称无扩展名称ToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.文件夹路径文件名称无扩展名称ToolStripMenuItem.Text = "文件夹路径+文件名称（无扩展名称）";
            this.文件夹路径文件名称无扩展名称ToolStripMenuItem.Click += new System.EventHandler(this.btnPathAndNameWithoutExtension_Click);
            // 
            // mFile_Exit
            // 
            this.mFile_Exit.Name = "mFile_Exit";
            this.mFile_Exit.Size = new System.Drawing.Size(133, 22);
            this.mFile_Exit.Text = "退出(&X)";
            this.mFile_Exit.Click += new System.EventHandler(this.mFile_Exit_Click);
            // 
            // mFile
            // 
            this.mFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFile_Exit});
            this.mFile.Name = "mFile";
            this.mFile.Size = new System.Drawing.Size(58, 21);
            this.mFile.Text = "文件(&F)";
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.ControlLight;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFile,
            this.mEdit,
            this.mHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(902, 25);
            this.menuStrip.TabIndex = 12;
            this.menuStrip.Text = "menuStrip1";
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpenFiles,
            this.btnOpenDirectory,
            this.btnOpenDirectoryNesting,
            this.toolStripSeparator11,
            this.btnClear,
            this.toolStripSeparator4,
            this.toolStripDropDownButton1,
            this.toolStripSeparator3});
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip.Location = new System.Drawing.Point(0, 25);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(902, 40);
            this.toolStrip.TabIndex = 16;
            this.toolStrip.Text = "toolStrip2";
            // 
            // btnOpenFiles
            // 
            this.btnOpenFiles.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFiles.Image")));
            this.btnOpenFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenFiles.Name = "btnOpenFiles";
            this.btnOpenFiles.Size = new System.Drawing.Size(60, 37);
            this.btnOpenFiles.Text = "添加文件";
            this.btnOpenFiles.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOpenFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOpenFiles.Click += new System.EventHandler(this.btnOpenFiles_Click);
            // 
            // btnOpenDirectory
            // 
            this.btnOpenDirectory.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenDirectory.Image")));
            this.btnOpenDirectory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenDirectory.Name = "btnOpenDirectory";
            this.btnOpenDirectory.Size = new System.Drawing.Size(60, 37);
            this.btnOpenDirectory.Text = "选择目录";
            this.btnOpenDirectory.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOpenDirectory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOpenDirectory.Click += new System.EventHandler(this.btnOpenDirectory_Click);
            // 
            // btnOpenDirectoryNesting
            // 
            this.btnOpenDirectoryNesting.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenDirectoryNesting.Image")));
            this.btnOpenDirectoryNesting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenDirectoryNesting.Name = "btnOpenDirectoryNesting";
            this.btnOpenDirectoryNesting.Size = new System.Drawing.Size(60, 37);
            this.btnOpenDirectoryNesting.Text = "目录嵌套";
            this.btnOpenDirectoryNesting.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOpenDirectoryNesting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOpenDirectoryNesting.Click += new System.EventHandler(this.btnOpenDirectoryNesting_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 23);
            // 
            // btnClear
            // 
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(60, 37);
            this.btnClear.Text = "清空列表";
            this.btnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNameWithExtension,
            this.btnNameWithoutExtension,
            this.btnPathAndNameWithExtension,
            this.btnPathAndNameWithoutExtension});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(69, 37);
            this.toolStripDropDownButton1.Text = "提取名称";
            this.toolStripDropDownButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnNameWithExtension
            // 
            this.btnNameWithExtension.Name = "btnNameWithExtension";
            this.btnNameWithExtension.Size = new System.Drawing.Size(277, 22);
            this.btnNameWithExtension.Text = "文件名称（含扩展名称）";
            this.btnNameWithExtension.Click += new System.EventHandler(this.btnNameWithExtension_Click);
            // 
            // btnNameWithoutExtension
            // 
            this.btnNameWithoutExtension.Name = "btnNameWithoutExtension";
            this.btnNameWithoutExtension.Size = new System.Drawing.Size(277, 22);
            this.btnNameWithoutExtension.Text = "文件名称（无扩展名称）";
            this.btnNameWithoutExtension.Click += new System.EventHandler(this.btnNameWithoutExtension_Click);
            // 
            // btnPathAndNameWithExtension
            // 
            this.btnPathAndNameWithExtension.Name = "btnPathAndNameWithExtension";
            this.btnPathAndNameWithExtension.Size = new System.Drawing.Size(277, 22);
            this.btnPathAndNameWithExtension.Text = "文件夹路径+文件名称（含扩展名称）";
            this.btnPathAndNameWithExtension.Click += new System.EventHandler(this.btnPathAndNameWithExtension_Click);
            // 
            // btnPathAndNameWithoutExtension
            // 
            this.btnPathAndNameWithoutExtension.Name = "btnPathAndNameWithoutExtension";
            this.btnPathAndNameWithoutExtension.Size = new System.Drawing.Size(277, 22);
            this.btnPathAndNameWithoutExtension.Text = "文件夹路径+文件名称（无扩展名称）";
            this.btnPathAndNameWithoutExtension.Click += new System.EventHandler(this.btnPathAndNameWithoutExtension_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // pMain
            // 
            this.pMain.Controls.Add(this.lvFiles);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.Location = new System.Drawing.Point(0, 65);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.pMain.Size = new System.Drawing.Size(902, 451);
            this.pMain.TabIndex = 17;
            // 
            // lvFiles
            // 
            this.lvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFiles.Font = new System.Drawing.Font("宋体", 11F);
            this.lvFiles.HideSelection = false;
            this.lvFiles.Location = new System.Drawing.Point(5, 0);
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.Size = new System.Drawing.Size(892, 446);
            this.lvFiles.TabIndex = 1;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 538);
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量提取文件名精灵";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.cMenu.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timerUpgrade;
        private System.Windows.Forms.ContextMenuStrip cMenu;
        private System.Windows.Forms.ToolStripMenuItem cMenuEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cMenuFilter;
        private System.Windows.Forms.ToolStripMenuItem cMenuDelete;
        private System.Windows.Forms.ToolStripMenuItem cMenuClear;
        private System.Windows.Forms.ToolStripMenuItem cMenuRestore;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem cMenuNamesCheck;
        private System.Windows.Forms.ToolStripMenuItem cMenuStartBachRename;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cMenuImport;
        private System.Windows.Forms.ToolStripMenuItem cMenuExportNames;
        private System.Windows.Forms.ToolStripMenuItem cMenuNameWithExtension;
        private System.Windows.Forms.ToolStripMenuItem cMenuNameWithoutExtension;
        private System.Windows.Forms.ToolStripMenuItem cMenuPathAndNameWithExtension;
        private System.Windows.Forms.ToolStripMenuItem cMenuPathAndNameWithoutExtension;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem cMenuOpenFolder;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel labelMsg;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem mHelp;
        private System.Windows.Forms.ToolStripMenuItem mHelp_HomePage;
        private System.Windows.Forms.ToolStripMenuItem mEdit;
        private System.Windows.Forms.ToolStripMenuItem mFile_Exit;
        private System.Windows.Forms.ToolStripMenuItem mFile;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnOpenFiles;
        private System.Windows.Forms.ToolStripButton btnOpenDirectory;
        private System.Windows.Forms.ToolStripButton btnOpenDirectoryNesting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem btnNameWithExtension;
        private System.Windows.Forms.ToolStripMenuItem btnNameWithoutExtension;
        private System.Windows.Forms.ToolStripMenuItem btnPathAndNameWithExtension;
        private System.Windows.Forms.ToolStripMenuItem btnPathAndNameWithoutExtension;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Panel pMain;
        private System.Windows.Forms.ListView lvFiles;
        private System.Windows.Forms.ToolStripMenuItem 文件名称含扩展名称ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文件名称无扩展名称ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文件夹路径文件名称含扩展名称ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文件夹路径文件名称无扩展名称ToolStripMenuItem;
    }
}
