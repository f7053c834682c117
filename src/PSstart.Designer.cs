using System.IO;
namespace PowerShellScriptOMatic
{
    partial class PSstart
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

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openScriptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resourcesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_wmiClass;
        private System.Windows.Forms.Label lbl_wmiNS;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ComboBox cb_wmiClass;
        private System.Windows.Forms.ComboBox cb_wmiNS;
        private System.Windows.Forms.Label lbl_classStatus;
        private System.Windows.Forms.TextBox tb_computerName;
        private System.Windows.Forms.Button btn_loadFromFile;
        private System.Windows.Forms.Button btn_run;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btn_clear;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ToolStripDropDownButton ts_dropdown_btn_Output;
        private System.Windows.Forms.ToolStripMenuItem textToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xmlFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem csvFileToolStripMenuItem;
        private System.Windows.Forms.Button btn_notepad;
        private System.Windows.Forms.ToolStripDropDownButton ts_dropdown_btn_Launch;
        private System.Windows.Forms.ToolStripMenuItem runWithProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useToolStripMenuItem;
        private System.Windows.Forms.Button btn_openFile;
        private System.Windows.Forms.TextBox tb_scriptTxt;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ToolStripMenuItem fontToolStripMenuItem;
        private System.Windows.Forms.Button btn_refresh;
        private System.Windows.Forms.ToolStripMenuItem runWithParametersToolStripMenuItem;
        private System.Windows.Forms.TextBox tb_params;
        private System.Windows.Forms.ToolStripMenuItem howDoIToolStripMenuItem;
        private System.Windows.Forms.Label lbl_ClassesFound;
        private System.Windows.Forms.Label lbl_ClassCount;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.TextBox txt_ClassProperties;
        private System.Windows.Forms.Label lbl_ClassProperties;
        private System.Windows.Forms.ToolStripMenuItem displayClassPropertiesToolStripMenuItem;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSstart));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.howDoIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_ClassCount = new System.Windows.Forms.Label();
            this.lbl_ClassesFound = new System.Windows.Forms.Label();
            this.tb_params = new System.Windows.Forms.TextBox();
            this.lbl_classStatus = new System.Windows.Forms.Label();
            this.cb_wmiClass = new System.Windows.Forms.ComboBox();
            this.cb_wmiNS = new System.Windows.Forms.ComboBox();
            this.lbl_wmiClass = new System.Windows.Forms.Label();
            this.lbl_wmiNS = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ts_dropdown_btn_Output = new System.Windows.Forms.ToolStripDropDownButton();
            this.useToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xmlFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.csvFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_dropdown_btn_Launch = new System.Windows.Forms.ToolStripDropDownButton();
            this.runWithProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runWithParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.displayClassPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tb_computerName = new System.Windows.Forms.TextBox();
            this.btn_loadFromFile = new System.Windows.Forms.Button();
            this.btn_run = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btn_clear = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btn_notepad = new System.Windows.Forms.Button();
            this.btn_openFile = new System.Windows.Forms.Button();
            this.tb_scriptTxt = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txt_ClassProperties = new System.Windows.Forms.TextBox();
            this.lbl_ClassProperties = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(693, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openScriptToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openScriptToolStripMenuItem
            // 
            this.openScriptToolStripMenuItem.Name = "openScriptToolStripMenuItem";
            this.openScriptToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.openScriptToolStripMenuItem.Text = "OpenScript";
            this.openScriptToolStripMenuItem.Click += new System.EventHandler(this.openScriptToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.saveToolStripMenuItem.Text = "SaveAs";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // fontToolStripMenuItem
            // 
            this.fontToolStripMenuItem.Name = "fontToolStripMenuItem";
            this.fontToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.fontToolStripMenuItem.Text = "Font";
            this.fontToolStripMenuItem.Click += new System.EventHandler(this.fontToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.howDoIToolStripMenuItem,
            this.resourcesToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // howDoIToolStripMenuItem
            // 
            this.howDoIToolStripMenuItem.Name = "howDoIToolStripMenuItem";
            this.howDoIToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.howDoIToolStripMenuItem.Text = "How Do I...";
            this.howDoIToolStripMenuItem.Click += new System.EventHandler(this.howDoIToolStripMenuItem_Click);
            // 
            // resourcesToolStripMenuItem
            // 
            this.resourcesToolStripMenuItem.Name = "resourcesToolStripMenuItem";
            this.resourcesToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.resourcesToolStripMenuItem.Text = "Resources";
            this.resourcesToolStripMenuItem.Click += new System.EventHandler(this.resourcesToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_ClassCount);
            this.groupBox1.Controls.Add(this.lbl_ClassesFound);
            this.groupBox1.Controls.Add(this.tb_params);
            this.groupBox1.Controls.Add(this.lbl_classStatus);
            this.groupBox1.Controls.Add(this.cb_wmiClass);
            this.groupBox1.Controls.Add(this.cb_wmiNS);
            this.groupBox1.Controls.Add(this.lbl_wmiClass);
            this.groupBox1.Controls.Add(this.lbl_wmiNS);
            this.groupBox1.Location = new System.Drawing.Point(12, 52);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(486, 97);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // lbl_ClassCount
            // 
            this.lbl_ClassCount.AutoSize = true;
            this.lbl_ClassCount.Location = new System.Drawing.Point(451, 53);
            this.lbl_ClassCount.Name = "lbl_ClassCount";
            this.lbl_ClassCount.Size = new System.Drawing.Size(25, 13);
            this.lbl_ClassCount.TabIndex = 7;
            this.lbl_ClassCount.Text = "000";
            this.lbl_ClassCount.Visible = false;
            // 
            // lbl_ClassesFound
            // 
            this.lbl_ClassesFound.AutoSize = true;
            this.lbl_ClassesFound.Location = new System.Drawing.Point(322, 53);
            this.lbl_ClassesFound.Name = "lbl_ClassesFound";
            this.lbl_ClassesFound.Size = new System.Drawing.Size(123, 13);
            this.lbl_ClassesFound.TabIndex = 6;
            this.lbl_ClassesFound.Text = "Dynamic Classes Found:";
            this.lbl_ClassesFound.Visible = false;
            // 
            // tb_params
            // 
            this.tb_params.Location = new System.Drawing.Point(7, 69);
            this.tb_params.Name = "tb_params";
            this.tb_params.Size = new System.Drawing.Size(469, 20);
            this.tb_params.TabIndex = 5;
            this.tb_params.Text = "-computer LocalHost";
            this.tb_params.Visible = false;
            // 
            // lbl_classStatus
            // 
            this.lbl_classStatus.AutoSize = true;
            this.lbl_classStatus.Location = new System.Drawing.Point(226, 53);
            this.lbl_classStatus.Name = "lbl_classStatus";
            this.lbl_classStatus.Size = new System.Drawing.Size(125, 13);
            this.lbl_classStatus.TabIndex = 4;
            this.lbl_classStatus.Text = "Obtaining Class Listing ...";
            this.lbl_classStatus.Visible = false;
            // 
            // cb_wmiClass
            // 
            this.cb_wmiClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_wmiClass.FormattingEnabled = true;
            this.cb_wmiClass.Location = new System.Drawing.Point(229, 27);
            this.cb_wmiClass.Name = "cb_wmiClass";
            this.cb_wmiClass.Size = new System.Drawing.Size(247, 23);
            this.cb_wmiClass.Sorted = true;
            this.cb_wmiClass.TabIndex = 3;
            this.cb_wmiClass.SelectedIndexChanged += new System.EventHandler(this.cb_wmiClass_SelectedIndexChanged);
            // 
            // cb_wmiNS
            // 
            this.cb_wmiNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_wmiNS.FormattingEnabled = true;
            this.cb_wmiNS.Location = new System.Drawing.Point(7, 26);
            this.cb_wmiNS.Name = "cb_wmiNS";
            this.cb_wmiNS.Size = new System.Drawing.Size(216, 23);
            this.cb_wmiNS.Sorted = true;
            this.cb_wmiNS.TabIndex = 2;
            this.cb_wmiNS.SelectedIndexChanged += new System.EventHandler(this.cb_wmiNS_SelectedIndexChanged);
            // 
            // lbl_wmiClass
            // 
            this.lbl_wmiClass.AutoSize = true;
            this.lbl_wmiClass.Location = new System.Drawing.Point(227, 9);
            this.lbl_wmiClass.Name = "lbl_wmiClass";
            this.lbl_wmiClass.Size = new System.Drawing.Size(58, 13);
            this.lbl_wmiClass.TabIndex = 1;
            this.lbl_wmiClass.Text = "WMI Class";
            // 
            // lbl_wmiNS
            // 
            this.lbl_wmiNS.AutoSize = true;
            this.lbl_wmiNS.Location = new System.Drawing.Point(7, 9);
            this.lbl_wmiNS.Name = "lbl_wmiNS";
            this.lbl_wmiNS.Size = new System.Drawing.Size(90, 13);
            this.lbl_wmiNS.TabIndex = 0;
            this.lbl_wmiNS.Text = "WMI Namespace";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_dropdown_btn_Output,
            this.ts_dropdown_btn_Launch,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(693, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ts_dropdown_btn_Output
            // 
            this.ts_dropdown_btn_Output.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ts_dropdown_btn_Output.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.useToolStripMenuItem,
            this.textToolStripMenuItem,
            this.xmlFileToolStripMenuItem,
            this.csvFileToolStripMenuItem});
            this.ts_dropdown_btn_Output.Image = ((System.Drawing.Image)(resources.GetObject("ts_dropdown_btn_Output.Image")));
            this.ts_dropdown_btn_Output.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_dropdown_btn_Output.Name = "ts_dropdown_btn_Output";
            this.ts_dropdown_btn_Output.Size = new System.Drawing.Size(29, 22);
            this.ts_dropdown_btn_Output.Text = "Select Output Option";
            // 
            // useToolStripMenuItem
            // 
            this.useToolStripMenuItem.CheckOnClick = true;
            this.useToolStripMenuItem.Name = "useToolStripMenuItem";
            this.useToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.useToolStripMenuItem.Text = "Use All Properties";
            this.useToolStripMenuItem.Click += new System.EventHandler(this.useToolStripMenuItem_Click);
            // 
            // textToolStripMenuItem
            // 
            this.textToolStripMenuItem.CheckOnClick = true;
            this.textToolStripMenuItem.Name = "textToolStripMenuItem";
            this.textToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.textToolStripMenuItem.Text = "Text File";
            this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
            // 
            // xmlFileToolStripMenuItem
            // 
            this.xmlFileToolStripMenuItem.CheckOnClick = true;
            this.xmlFileToolStripMenuItem.Name = "xmlFileToolStripMenuItem";
            this.xmlFileToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.xmlFileToolStripMenuItem.Text = "Xml File";
            this.xmlFileToolStripMenuItem.Click += new System.EventHandler(this.xmlFileToolStripMenuItem_Click);
            // 
            // csvFileToolStripMenuItem
            // 
            this.csvFileToolStripMenuItem.CheckOnClick = true;
            this.csvFileToolStripMenuItem.Name = "csvFileToolStripMenuItem";
            this.csvFileToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.csvFileToolStripMenuItem.Text = "Csv File";
            this.csvFileToolStripMenuItem.Click += new System.EventHandler(this.csvFileToolStripMenuItem_Click);
            // 
            // ts_dropdown_btn_Launch
            // 
            this.ts_dropdown_btn_Launch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ts_dropdown_btn_Launch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runWithProfileToolStripMenuItem,
            this.runWithParametersToolStripMenuItem});
            this.ts_dropdown_btn_Launch.Image = ((System.Drawing.Image)(resources.GetObject("ts_dropdown_btn_Launch.Image")));
            this.ts_dropdown_btn_Launch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_dropdown_btn_Launch.Name = "ts_dropdown_btn_Launch";
            this.ts_dropdown_btn_Launch.Size = new System.Drawing.Size(29, 22);
            this.ts_dropdown_btn_Launch.Text = "Select Launch Option";
            // 
            // runWithProfileToolStripMenuItem
            // 
            this.runWithProfileToolStripMenuItem.CheckOnClick = true;
            this.runWithProfileToolStripMenuItem.Name = "runWithProfileToolStripMenuItem";
            this.runWithProfileToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.runWithProfileToolStripMenuItem.Text = "Run With Profile";
            this.runWithProfileToolStripMenuItem.Click += new System.EventHandler(this.runWithProfileToolStripMenuItem_Click);
            // 
            // runWithParametersToolStripMenuItem
            // 
            this.runWithParametersToolStripMenuItem.CheckOnClick = true;
            this.runWithParametersToolStripMenuItem.Name = "runWithParametersToolStripMenuItem";
            this.runWithParametersToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.runWithParametersToolStripMenuItem.Text = "Run With Parameters";
            this.runWithParametersToolStripMenuItem.Click += new System.EventHandler(this.runWithParametersToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.displayClassPropertiesToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ToolTipText = "Display Class";
            // 
            // displayClassPropertiesToolStripMenuItem
            // 
            this.displayClassPropertiesToolStripMenuItem.CheckOnClick = true;
            this.displayClassPropertiesToolStripMenuItem.Name = "displayClassPropertiesToolStripMenuItem";
            this.displayClassPropertiesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.displayClassPropertiesToolStripMenuItem.Text = "Display Class Properties";
            this.displayClassPropertiesToolStripMenuItem.ToolTipText = "Check to display class properties";
            this.displayClassPropertiesToolStripMenuItem.Click += new System.EventHandler(this.displayClassPropertiesToolStripMenuItem_Click);
            // 
            // tb_computerName
            // 
            this.tb_computerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_computerName.Location = new System.Drawing.Point(12, 413);
            this.tb_computerName.Name = "tb_computerName";
            this.tb_computerName.Size = new System.Drawing.Size(223, 21);
            this.tb_computerName.TabIndex = 4;
            this.tb_computerName.Text = "LocalHost";
            this.tb_computerName.TextChanged += new System.EventHandler(this.tb_computerName_TextChanged);
            // 
            // btn_loadFromFile
            // 
            this.btn_loadFromFile.Location = new System.Drawing.Point(241, 411);
            this.btn_loadFromFile.Name = "btn_loadFromFile";
            this.btn_loadFromFile.Size = new System.Drawing.Size(88, 23);
            this.btn_loadFromFile.TabIndex = 5;
            this.btn_loadFromFile.Text = "Load From File";
            this.btn_loadFromFile.UseVisualStyleBackColor = true;
            this.btn_loadFromFile.Click += new System.EventHandler(this.btn_loadFromFile_Click);
            // 
            // btn_run
            // 
            this.btn_run.Location = new System.Drawing.Point(25, 19);
            this.btn_run.Name = "btn_run";
            this.btn_run.Size = new System.Drawing.Size(95, 23);
            this.btn_run.TabIndex = 6;
            this.btn_run.Text = "Run";
            this.btn_run.UseVisualStyleBackColor = true;
            this.btn_run.Click += new System.EventHandler(this.btn_run_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(25, 48);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(95, 23);
            this.btn_save.TabIndex = 7;
            this.btn_save.Text = "Save";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(25, 77);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(95, 23);
            this.btn_clear.TabIndex = 8;
            this.btn_clear.Text = "Clear Script";
            this.btn_clear.UseVisualStyleBackColor = true;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // btn_notepad
            // 
            this.btn_notepad.Location = new System.Drawing.Point(25, 135);
            this.btn_notepad.Name = "btn_notepad";
            this.btn_notepad.Size = new System.Drawing.Size(95, 23);
            this.btn_notepad.TabIndex = 9;
            this.btn_notepad.Text = "Notepad";
            this.btn_notepad.UseVisualStyleBackColor = true;
            this.btn_notepad.Click += new System.EventHandler(this.btn_notepad_Click);
            // 
            // btn_openFile
            // 
            this.btn_openFile.Location = new System.Drawing.Point(25, 164);
            this.btn_openFile.Name = "btn_openFile";
            this.btn_openFile.Size = new System.Drawing.Size(95, 23);
            this.btn_openFile.TabIndex = 10;
            this.btn_openFile.Text = "Open Temp File";
            this.btn_openFile.UseVisualStyleBackColor = true;
            this.btn_openFile.Click += new System.EventHandler(this.btn_openFile_Click);
            // 
            // tb_scriptTxt
            // 
            this.tb_scriptTxt.Location = new System.Drawing.Point(12, 155);
            this.tb_scriptTxt.Multiline = true;
            this.tb_scriptTxt.Name = "tb_scriptTxt";
            this.tb_scriptTxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_scriptTxt.Size = new System.Drawing.Size(486, 216);
            this.tb_scriptTxt.TabIndex = 11;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn_refresh);
            this.groupBox3.Controls.Add(this.btn_openFile);
            this.groupBox3.Controls.Add(this.btn_run);
            this.groupBox3.Controls.Add(this.btn_notepad);
            this.groupBox3.Controls.Add(this.btn_save);
            this.groupBox3.Controls.Add(this.btn_clear);
            this.groupBox3.Location = new System.Drawing.Point(537, 178);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(144, 193);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Control Pad";
            // 
            // btn_refresh
            // 
            this.btn_refresh.Location = new System.Drawing.Point(25, 106);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(95, 23);
            this.btn_refresh.TabIndex = 11;
            this.btn_refresh.Text = "Refresh Script";
            this.btn_refresh.UseVisualStyleBackColor = true;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(12, 389);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(486, 60);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Target Computers (comma separated)";
            // 
            // txt_ClassProperties
            // 
            this.txt_ClassProperties.Location = new System.Drawing.Point(537, 61);
            this.txt_ClassProperties.Multiline = true;
            this.txt_ClassProperties.Name = "txt_ClassProperties";
            this.txt_ClassProperties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_ClassProperties.Size = new System.Drawing.Size(144, 111);
            this.txt_ClassProperties.TabIndex = 15;
            this.txt_ClassProperties.Visible = false;
            // 
            // lbl_ClassProperties
            // 
            this.lbl_ClassProperties.AutoSize = true;
            this.lbl_ClassProperties.Location = new System.Drawing.Point(534, 36);
            this.lbl_ClassProperties.Name = "lbl_ClassProperties";
            this.lbl_ClassProperties.Size = new System.Drawing.Size(82, 13);
            this.lbl_ClassProperties.TabIndex = 16;
            this.lbl_ClassProperties.Text = "Class Properties";
            this.lbl_ClassProperties.Visible = false;
            // 
            // PSstart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 461);
            this.Controls.Add(this.lbl_ClassProperties);
            this.Controls.Add(this.txt_ClassProperties);
            this.Controls.Add(this.tb_scriptTxt);
            this.Controls.Add(this.btn_loadFromFile);
            this.Controls.Add(this.tb_computerName);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "PSstart";
            this.Text = "Scriptomatic PowerShell Version ";
            this.Load += new System.EventHandler(this.PSstart_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
