/*
 * A Windows Forms tool that turns a user control's name and paths into MSBuild project-file
 * snippets, with one tab for VB.NET and one for C# WPF. Each tab has the same layout: a top panel
 * of inputs and buttons, and a split view with the project-relative entries on the left and linked
 * entries on the right. The constructor builds the form size, then the controls, and hooks two
 * Load handlers: the first fills default text and the second forces layout. A folder button fills
 * the real parent path, and the convert button reads all three text boxes to rebuild both output
 * boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace Unit1
{
    /// <summary>
    /// Every control lives in a field and is reached by the handlers through that field, so the two
    /// tabs share no control objects.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds both tabs by hand rather than through the designer. It must run after
        /// InitializeComponent so that its Load and Resize handlers are added after the ones hooked
        /// there.
        /// </summary>
        public void InitializeComponent2()
        {
            // The VB tab's controls are all created first so that later lines can wire them into
            // each other in any order.
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tbPrjPath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbRealParentPath = new System.Windows.Forms.TextBox();
            this.btnOFD = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tbUcName = new System.Windows.Forms.TextBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.btnConvert = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tbSrc = new System.Windows.Forms.TextBox();
            this.tbTarget = new System.Windows.Forms.TextBox();

            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            // This Location and Size are overridden by the Dock = Fill below, which sizes the tab
            // control to the form's client area.
            this.tabControl1.Location = new System.Drawing.Point(20, 189);
            this.tabControl1.Name = "tabControl1";
            // Index 0 is tabPage1, the first page added, so the VB tab is shown on start.
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(418, 188);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.Dock = DockStyle.Fill;

            // tabPage1
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(410, 162);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "VB.net 용 (vbproj 파일)";
            this.tabPage1.UseVisualStyleBackColor = true;

            // tabPage2
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(410, 162);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "C# WPF 용 (csproj 파일)";
            this.tabPage2.UseVisualStyleBackColor = true;

            // panel1
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.BackColor = Color.LightYellow;

            // label1
            this.label1.Location = new System.Drawing.Point(5, 10);
            this.label1.Size = new Size(155, 20);
            this.label1.Text = "프로젝트에서의 가상폴더:";
            this.label1.TabIndex = 0;
            // Inside panel1, controls use fixed pixel coordinates rather than docking, so widening
            // the form does not move or stretch them.
            this.panel1.Controls.Add(this.label1);

            // tbPrjPath
            this.tbPrjPath.Location = new System.Drawing.Point(160, 5);
            this.tbPrjPath.Size = new System.Drawing.Size(150, 27);
            this.tbPrjPath.Text = "";
            this.tbPrjPath.TabIndex = 1;
            this.panel1.Controls.Add(this.tbPrjPath);

            // label2
            this.label2.Location = new System.Drawing.Point(380, 10);
            this.label2.Size = new Size(150, 20);
            this.label2.Text = "실제 폴더 위치(부모폴더):";
            this.label2.TabIndex = 2;
            this.panel1.Controls.Add(this.label2);

            // tbRealParentPath
            this.tbRealParentPath.Location = new System.Drawing.Point(535, 5);
            this.tbRealParentPath.Size = new System.Drawing.Size(150, 27);
            this.tbRealParentPath.Text = "";
            this.tbRealParentPath.TabIndex = 3;
            this.panel1.Controls.Add(this.tbRealParentPath);

            // btnOFD
            this.btnOFD.Location = new System.Drawing.Point(690, 5);
            this.btnOFD.Name = "btnOFD";
            this.btnOFD.Size = new System.Drawing.Size(50, 27);
            this.btnOFD.TabIndex = 4;
            this.btnOFD.Text = "...";
            this.btnOFD.BackColor = Color.CornflowerBlue;
            this.btnOFD.ForeColor = Color.White;
            // The chosen folder is written only into tbRealParentPath, which becomes the first
            // segment of every Include path on the right-hand side.
            this.btnOFD.Click += new System.EventHandler(this.btnOFD_Click);
            this.panel1.Controls.Add(this.btnOFD);

            // label3
            this.label3.Location = new System.Drawing.Point(5, 40);
            this.label3.Size = new Size(155, 20);
            this.label3.Text = "사용자정의 컨트롤 이름:";
            this.label3.TabIndex = 5;
            this.panel1.Controls.Add(this.label3);

            // tbUcName
            this.tbUcName.Location = new System.Drawing.Point(160, 35);
            this.tbUcName.Size = new System.Drawing.Size(150, 27);
            this.tbUcName.Text = "";
            this.tbUcName.TabIndex = 6;
            this.panel1.Controls.Add(this.tbUcName);

            // radioButton1
            this.radioButton1.Location = new System.Drawing.Point(380, 35);
            this.radioButton1.Size = new System.Drawing.Size(90, 27);
            this.radioButton1.Text = "GUI 방식(O)";
            // radioButton1 and radioButton2 share panel1 as their container, so WinForms makes
            // them one exclusive group; the WPF pair sits in WpfPanel1 and forms a separate group.
            this.radioButton1.Checked = true;
            this.radioButton1.TabIndex = 7;
            this.panel1.Controls.Add(this.radioButton1);

            // radioButton2
            this.radioButton2.Location = new System.Drawing.Point(475, 35);
            this.radioButton2.Size = new System.Drawing.Size(90, 27);
            this.radioButton2.Text = "GUI 방식(X)";
            this.radioButton2.TabIndex = 8;
            this.panel1.Controls.Add(this.radioButton2);

            // btnConvert
            this.btnConvert.Location = new System.Drawing.Point(310, 65);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(90, 27);
            this.btnConvert.TabIndex = 9;
            this.btnConvert.Text = "변환하기";
            this.btnConvert.BackColor = Color.CornflowerBlue;
            this.btnConvert.ForeColor = Color.White;
            // Reads tbPrjPath, tbUcName and tbRealParentPath at click time and overwrites tbSrc
            // and tbTarget.
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            this.panel1.Controls.Add(this.btnConvert);

            // panel2
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            // panel2 holds no controls and only takes space at the bottom of the tab.
            this.panel2.BackColor = Color.LightYellow;

            // panel3
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            // panel3 fills whatever space panels 1 and 2 leave and hosts the split view.
            this.panel3.BackColor = Color.LightBlue;

            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.BackColor = Color.LightPink;
            // The width used here is the container's width at this moment, before it is added to
            // panel3 or docked, not the width it has after layout.
            this.splitContainer1.SplitterDistance = this.splitContainer1.Width / 2;

            // tbSrc
            this.tbSrc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSrc.Multiline = true;
            // Multiline with both scroll bars lets the generated snippets keep their line breaks
            // and long Include lines without wrapping.
            this.tbSrc.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbSrc.Text = "";

            // tbTarget
            this.tbTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTarget.Multiline = true;
            this.tbTarget.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbTarget.Text = "";

            // layout panels
            this.splitContainer1.Panel1.Controls.Add(this.tbSrc);
            this.splitContainer1.Panel2.Controls.Add(this.tbTarget);

            this.panel3.Controls.Add(this.splitContainer1);

            // WinForms docks controls from the last added to the first, so panel1 (Top) and panel2
            // (Bottom) are placed before panel3 (Fill), which then fills only the remaining middle
            // area. Adding panel3 last would let it claim the whole page.
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel1);

            // WPF version
            this.WpfPanel1 = new System.Windows.Forms.Panel();
            this.WpfLabel1 = new System.Windows.Forms.Label();
            this.WpfTbPrjPath = new System.Windows.Forms.TextBox();
            this.WpfLabel2 = new System.Windows.Forms.Label();
            this.WpfTbRealParentPath = new System.Windows.Forms.TextBox();
            this.WpfBtnOFD = new System.Windows.Forms.Button();
            this.WpfLabel3 = new System.Windows.Forms.Label();
            this.WpfTbUcName = new System.Windows.Forms.TextBox();
            this.WpfRadioButton1 = new System.Windows.Forms.RadioButton();
            this.WpfRadioButton2 = new System.Windows.Forms.RadioButton();
            this.WpfBtnConvert = new System.Windows.Forms.Button();
            this.WpfPanel2 = new System.Windows.Forms.Panel();
            this.WpfPanel3 = new System.Windows.Forms.Panel();
            this.WpfSplitContainer1 = new System.Windows.Forms.SplitContainer();
            this.WpfTbSrc = new System.Windows.Forms.TextBox();
            this.WpfTbTarget = new System.Windows.Forms.TextBox();

            this.WpfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.WpfPanel1.BackColor = Color.LightYellow;
            this.WpfLabel1.Location = new System.Drawing.Point(5, 10);
            this.WpfLabel1.Name = "WpfLabel1";
            this.WpfLabel1.Size = new Size(155, 20);
            this.WpfLabel1.Text = "프로젝트에서의 가상폴더:";
            this.WpfLabel1.TabIndex = 0;
            this.WpfPanel1.Controls.Add(this.WpfLabel1);

            this.WpfTbPrjPath.Location = new System.Drawing.Point(160, 5);
            this.WpfTbPrjPath.Name = "WpfTbPrjPath";
            this.WpfTbPrjPath.Size = new System.Drawing.Size(150, 27);
            this.WpfTbPrjPath.Text = "";
            this.WpfTbPrjPath.TabIndex = 1;
            this.WpfPanel1.Controls.Add(this.WpfTbPrjPath);

            this.WpfLabel2.Location = new System.Drawing.Point(380, 10);
            this.WpfLabel2.Name = "WpfLabel2";
            this.WpfLabel2.Size = new Size(150, 20);
            this.WpfLabel2.Text = "실제 폴더 위치(부모폴더):";
            this.WpfLabel2.TabIndex = 2;
            this.WpfPanel1.Controls.Add(this.WpfLabel2);

            this.WpfTbRealParentPath.Location = new System.Drawing.Point(535, 5);
            this.WpfTbRealParentPath.Name = "WpfTbRealParentPath";
            this.WpfTbRealParentPath.Size = new System.Drawing.Size(150, 27);
            this.WpfTbRealParentPath.Text = "";
            this.WpfTbRealParentPath.TabIndex = 3;
            this.WpfPanel1.Controls.Add(this.WpfTbRealParentPath);

            this.WpfBtnOFD.Location = new System.Drawing.Point(690, 5);
            this.WpfBtnOFD.Name = "WpfBtnOFD";
            this.WpfBtnOFD.Size = new System.Drawing.Size(50, 27);
            this.WpfBtnOFD.TabIndex = 4;
            this.WpfBtnOFD.Text = "...";
            this.WpfBtnOFD.BackColor = Color.CornflowerBlue;
            this.WpfBtnOFD.ForeColor = Color.White;
            // Folder selection for the WPF tab goes only into WpfTbRealParentPath.
            this.WpfBtnOFD.Click += new System.EventHandler(this.WpfBtnOFD_Click);
            this.WpfPanel1.Controls.Add(this.WpfBtnOFD);

            this.WpfLabel3.Location = new System.Drawing.Point(5, 40);
            this.WpfLabel3.Name = "WpfLabel3";
            this.WpfLabel3.Size = new Size(155, 20);
            this.WpfLabel3.Text = "사용자정의 컨트롤 이름:";
            this.WpfLabel3.TabIndex = 5;
            this.WpfPanel1.Controls.Add(this.WpfLabel3);

            this.WpfTbUcName.Location = new System.Drawing.Point(160, 35);
            this.WpfTbUcName.Name = "WpfTbUcName";
            this.WpfTbUcName.Size = new System.Drawing.Size(150, 27);
            this.WpfTbUcName.Text = "";
            this.WpfTbUcName.TabIndex = 6;
            this.WpfPanel1.Controls.Add(this.WpfTbUcName);

            this.WpfRadioButton1.Location = new System.Drawing.Point(380, 35);
            this.WpfRadioButton1.Name = "WpfRadioButton1";
            this.WpfRadioButton1.Size = new System.Drawing.Size(90, 27);
            this.WpfRadioButton1.Text = "GUI 방식(O)";
            this.WpfRadioButton1.Checked = true;
            this.WpfRadioButton1.TabIndex = 7;
            this.WpfPanel1.Controls.Add(this.WpfRadioButton1);

            this.WpfRadioButton2.Location = new System.Drawing.Point(475, 35);
            this.WpfRadioButton2.Name = "WpfRadioButton2";
            this.WpfRadioButton2.Size = new System.Drawing.Size(90, 27);
            this.WpfRadioButton2.Text = "GUI 방식(X)";
            this.WpfRadioButton2.TabIndex = 8;
            this.WpfPanel1.Controls.Add(this.WpfRadioButton2);

            this.WpfBtnConvert.Location = new System.Drawing.Point(310, 65);
            this.WpfBtnConvert.Name = "WpfBtnConvert";
            this.WpfBtnConvert.Size = new System.Drawing.Size(90, 27);
            this.WpfBtnConvert.TabIndex = 9;
            this.WpfBtnConvert.Text = "변환하기";
            this.WpfBtnConvert.BackColor = Color.CornflowerBlue;
            this.WpfBtnConvert.ForeColor = Color.White;
            // Reads the three Wpf text boxes and overwrites WpfTbSrc and WpfTbTarget.
            this.WpfBtnConvert.Click += new System.EventHandler(this.WpfBtnConvert_Click);
            this.WpfPanel1.Controls.Add(this.WpfBtnConvert);

            this.WpfPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.WpfPanel2.BackColor = Color.LightYellow;

            this.WpfPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WpfPanel3.BackColor = Color.LightBlue;

            this.WpfSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WpfSplitContainer1.Name = "WpfSplitContainer1";
            this.WpfSplitContainer1.BackColor = Color.LightPink;
            // As on the VB tab, the width is read before this container is docked into a sized
            // parent.
            this.WpfSplitContainer1.SplitterDistance = this.WpfSplitContainer1.Width / 2;

            this.WpfTbSrc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WpfTbSrc.Name = "WpfTbSrc";
            this.WpfTbSrc.Multiline = true;
            this.WpfTbSrc.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.WpfTbSrc.Text = "";

            this.WpfTbTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WpfTbTarget.Name = "WpfTbTarget";
            this.WpfTbTarget.Multiline = true;
            this.WpfTbTarget.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.WpfTbTarget.Text = "";

            this.WpfSplitContainer1.Panel1.Controls.Add(this.WpfTbSrc);
            this.WpfSplitContainer1.Panel2.Controls.Add(this.WpfTbTarget);

            this.WpfPanel3.Controls.Add(this.WpfSplitContainer1);

            // Same order as the VB tab: Fill first, then Bottom, then Top, so docking places the
            // top and bottom panels before the fill panel.
            this.tabPage2.Controls.Add(this.WpfPanel3);
            this.tabPage2.Controls.Add(this.WpfPanel2);
            this.tabPage2.Controls.Add(this.WpfPanel1);

            // container add
            this.Controls.Add(this.tabControl1);

            // These run after Form1_Load and Form1_Resize because they are added later, so default
            // text is already set when the layout pass runs.
            this.Load += new System.EventHandler(this.Form1_Load2);
            this.Resize += new System.EventHandler(this.Form1_Resize2);
        }

        /// <summary>
        /// InitializeComponent sets the client size and first handlers; InitializeComponent2 then
        /// creates the controls. Load fires only after construction, so Form1_Load finds every
        /// field already assigned.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            InitializeComponent2();
        }

        /// <summary>
        /// Sets the starting client size of 758 by 437 and hooks the first Load and Resize
        /// handlers. The layout is suspended and resumed around these steps so the form is not laid
        /// out in between.
        /// </summary>
        internal void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(758, 437);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Forces a layout pass on the fill panel, split container and both output boxes of each
        /// tab once the form is loaded, so the docked children take their final sizes.
        /// </summary>
        public void Form1_Load2(object sender, EventArgs e)
        {
            this.panel3.PerformLayout();
            this.splitContainer1.PerformLayout();
            this.tbSrc.PerformLayout();
            this.tbTarget.PerformLayout();

            this.WpfPanel3.PerformLayout();
            this.WpfSplitContainer1.PerformLayout();
            this.WpfTbSrc.PerformLayout();
            this.WpfTbTarget.PerformLayout();
        }

        /// <summary>
        /// Repaints both split containers whenever the form is resized; their child text boxes
        /// follow through docking.
        /// </summary>
        public void Form1_Resize2(object sender, EventArgs e)
        {
            this.splitContainer1.Refresh();
            this.WpfSplitContainer1.Refresh();
        }

        /// <summary>
        /// Fields for the VB tab. The handlers read and write text through these, so whichever
        /// object a field holds is the one used.
        /// </summary>
        internal TabControl tabControl1;
        internal TabPage tabPage1;
        internal TabPage tabPage2;
        internal Panel panel1;
        internal Label label1;
        internal TextBox tbPrjPath;
        internal Label label2;
        internal TextBox tbRealParentPath;
        internal Button btnOFD;
        internal Label label3;
        internal TextBox tbUcName;
        internal RadioButton radioButton1;
        internal RadioButton radioButton2;
        internal Button btnConvert;
        internal Panel panel2;
        internal Panel panel3;
        internal SplitContainer splitContainer1;
        internal TextBox tbSrc;
        internal TextBox tbTarget;

        /// <summary>
        /// Fields for the WPF tab, parallel one to one with the VB fields above.
        /// </summary>
        internal Panel WpfPanel1;
        internal Label WpfLabel1;
        internal TextBox WpfTbPrjPath;
        internal Label WpfLabel2;
        internal TextBox WpfTbRealParentPath;
        internal Button WpfBtnOFD;
        internal Label WpfLabel3;
        internal TextBox WpfTbUcName;
        internal RadioButton WpfRadioButton1;
        internal RadioButton WpfRadioButton2;
        internal Button WpfBtnConvert;
        internal Panel WpfPanel2;
        internal Panel WpfPanel3;
        internal SplitContainer WpfSplitContainer1;
        internal TextBox WpfTbSrc;
        internal TextBox WpfTbTarget;

        /// <summary>
        /// Public wrappers over the fields. Setting one only swaps the field: the new control is
        /// not added to a container and gets no event handlers, while the click handlers read
        /// whatever the field now holds.
        /// </summary>
        public TabControl TabControl1Control { get { return tabControl1; } set { tabControl1 = value; } }
        public TabPage TabPage1Control { get { return tabPage1; } set { tabPage1 = value; } }
        public TabPage TabPage2Control { get { return tabPage2; } set { tabPage2 = value; } }
        public Panel Panel1Control { get { return panel1; } set { panel1 = value; } }
        public Label Label1Control { get { return label1; } set { label1 = value; } }
        public TextBox TbPrjPathControl { get { return tbPrjPath; } set { tbPrjPath = value; } }
        public Label Label2Control { get { return label2; } set { label2 = value; } }
        public TextBox TbRealParentPathControl { get { return tbRealParentPath; } set { tbRealParentPath = value; } }
        public Button BtnOFDControl { get { return btnOFD; } set { btnOFD = value; } }
        public Label Label3Control { get { return label3; } set { label3 = value; } }
        public TextBox TbUcNameControl { get { return tbUcName; } set { tbUcName = value; } }
        public RadioButton RadioButton1Control { get { return radioButton1; } set { radioButton1 = value; } }
        public RadioButton RadioButton2Control { get { return radioButton2; } set { radioButton2 = value; } }
        public Button BtnConvertControl { get { return btnConvert; } set { btnConvert = value; } }
        public Panel Panel2Control { get { return panel2; } set { panel2 = value; } }
        public Panel Panel3Control { get { return panel3; } set { panel3 = value; } }
        public SplitContainer SplitContainer1Control { get { return splitContainer1; } set { splitContainer1 = value; } }
        public TextBox TbSrcControl { get { return tbSrc; } set { tbSrc = value; } }
        public TextBox TbTargetControl { get { return tbTarget; } set { tbTarget = value; } }

        public Panel WpfPanel1Control { get { return WpfPanel1; } set { WpfPanel1 = value; } }
        public Label WpfLabel1Control { get { return WpfLabel1; } set { WpfLabel1 = value; } }
        public TextBox WpfTbPrjPathControl { get { return WpfTbPrjPath; } set { WpfTbPrjPath = value; } }
        public Label WpfLabel2Control { get { return WpfLabel2; } set { WpfLabel2 = value; } }
        public TextBox WpfTbRealParentPathControl { get { return WpfTbRealParentPath; } set { WpfTbRealParentPath = value; } }
        public Button WpfBtnOFDControl { get { return WpfBtnOFD; } set { WpfBtnOFD = value; } }
        public Label WpfLabel3Control { get { return WpfLabel3; } set { WpfLabel3 = value; } }
        public TextBox WpfTbUcNameControl { get { return WpfTbUcName; } set { WpfTbUcName = value; } }
        public RadioButton WpfRadioButton1Control { get { return WpfRadioButton1; } set { WpfRadioButton1 = value; } }
        public RadioButton WpfRadioButton2Control { get { return WpfRadioButton2; } set { WpfRadioButton2 = value; } }
        public Button WpfBtnConvertControl { get { return WpfBtnConvert; } set { WpfBtnConvert = value; } }
        public Panel WpfPanel2Control { get { return WpfPanel2; } set { WpfPanel2 = value; } }
        public Panel WpfPanel3Control { get { return WpfPanel3; } set { WpfPanel3 = value; } }
        public SplitContainer WpfSplitContainer1Control { get { return WpfSplitContainer1; } set { WpfSplitContainer1 = value; } }
        public TextBox WpfTbSrcControl { get { return WpfTbSrc; } set { WpfTbSrc = value; } }
        public TextBox WpfTbTargetControl { get { return WpfTbTarget; } set { WpfTbTarget = value; } }

        /// <summary>
        /// Fills each tab's three inputs with starting values so that a convert click works without
        /// typing; both tabs start with the same control name.
        /// </summary>
        internal void Form1_Load(System.Object sender, System.EventArgs e)
        {
            // WorkForm Load
            this.tbPrjPath.Text = "DRATATRA_LIB2\\DRATATRA_CTL2";
            this.tbUcName.Text = "use_Calendar";
            this.tbRealParentPath.Text = @"D:\2024_proj";

            this.WpfTbPrjPath.Text = @"WPF_LIB\WPF_CTL";
            this.WpfTbUcName.Text = "use_Calendar";
            this.WpfTbRealParentPath.Text = @"D:\2024_proj\WPF_ERP";
        }

        /// <summary>
        /// Intentionally empty; repainting on resize is done in Form1_Resize2.
        /// </summary>
        internal void Form1_Resize(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Shows a folder picker and, on OK, copies the chosen path into tbRealParentPath. On
        /// cancel it shows a message and leaves the text box as it was.
        /// </summary>
        internal void btnOFD_Click(System.Object sender, System.EventArgs e)
        {
            // Folder Select Dialog
            string folderPath = "";

            FolderBrowserDialog folderDlg = new FolderBrowserDialog();

            // 폴더찾기 윈도우 설명 문자열
            folderDlg.Description = "폴더를 선택하세요";
            // 하위 폴더 만들기 버튼 숨기기
            folderDlg.ShowNewFolderButton = false;

            //DialogResult 는 WinForm 에 정의되어 있음
            folderPath = "";

            // ShowDialog returns a DialogResult; any result other than OK, such as closing the
            // dialog, takes the message branch and leaves folderPath empty.
            if ((folderDlg.ShowDialog().Equals(DialogResult.OK)))
            {
                folderPath = folderDlg.SelectedPath;
            }
            else
            {
                MessageBox.Show("폴더가 선택되지 않았습니다.");
            }
            // The dialog is disposed here, after SelectedPath has been copied out.
            folderDlg.Dispose();

            //폴더경로를 텍스트 박스에 표시
            if ((folderPath != ""))
            {
                // An empty path, whether from a cancel or an OK with no selection, keeps the
                // existing text instead of clearing it.
                this.tbRealParentPath.Text = folderPath;
            }
        }

        /// <summary>
        /// Builds two XML fragments for a VB user control: the left one with Include paths relative
        /// to the project, the right one with absolute Include paths plus Link metadata. The
        /// control's three files (Designer.vb, .vb, .resx) each get one item in both fragments.
        /// </summary>
        internal void btnConvert_Click(System.Object sender, System.EventArgs e)
        {
            var src = new System.Text.StringBuilder();
            var target = new System.Text.StringBuilder();

            // All of the work happens inside this branch; with radioButton2 selected, neither
            // output box is changed.
            if (this.radioButton1.Checked)
            {
                // The literal "..." lines are written as text between item groups and are not XML.
                src.Append("..." + Environment.NewLine);
                src.Append("<Compile Include=\"" + this.tbPrjPath.Text + "\\" + this.tbUcName.Text + ".Designer.vb\">" + Environment.NewLine);
                src.Append("  <DependentUpon>" + this.tbUcName.Text + ".vb</DependentUpon>" + Environment.NewLine);
                src.Append("</Compile>" + Environment.NewLine);

                // The main .vb file gets SubType UserControl, and the .resx below depends on the
                // same .vb file.
                src.Append("<Compile Include=\"" + this.tbPrjPath.Text + "\\" + this.tbUcName.Text + ".vb\">" + Environment.NewLine);
                src.Append("  <SubType>UserControl</SubType>" + Environment.NewLine);
                src.Append("</Compile>" + Environment.NewLine);

                src.Append("..." + Environment.NewLine);
                src.Append("<EmbeddedResource Include=\"" + this.tbPrjPath.Text + "\\" + this.tbUcName.Text + ".resx\">" + Environment.NewLine);
                src.Append("  <DependentUpon>" + this.tbUcName.Text + ".vb</DependentUpon>" + Environment.NewLine);
                src.Append("</EmbeddedResource>" + Environment.NewLine);
                src.Append("..." + Environment.NewLine);

                // The whole text box is replaced, so earlier output is not kept.
                this.tbSrc.Text = src.ToString();

                // The right-hand fragment places tbRealParentPath before the relative path so the
                // items point at files outside the project folder.
                target.Append("..." + Environment.NewLine);
                target.Append("<Compile Include=\"" + this.tbRealParentPath.Text + "\\" + this.tbPrjPath.Text + @"\" + this.tbUcName.Text + ".Designer.vb\">" + Environment.NewLine);
                target.Append("  <DependentUpon>" + this.tbUcName.Text + ".vb</DependentUpon>" + Environment.NewLine);
                target.Append("  <Link>" + this.tbPrjPath.Text + @"\" + this.tbUcName.Text + ".Designer.vb</Link>" + Environment.NewLine);
                target.Append("</Compile>" + Environment.NewLine);

                // Same absolute Include and Link pattern for the .vb file, keeping SubType
                // UserControl from the left side.
                target.Append("<Compile Include=\"" + this.tbRealParentPath.Text + "\\" + this.tbPrjPath.Text + @"\" + this.tbUcName.Text + ".vb\">" + Environment.NewLine);
                target.Append("  <Link>" + this.tbPrjPath.Text + @"\" + this.tbUcName.Text + ".vb</Link>" + Environment.NewLine);
                target.Append("  <SubType>UserControl</SubType>" + Environment.NewLine);
                target.Append("</Compile>" + Environment.NewLine);

                target.Append("..." + Environment.NewLine);
                // The .resx keeps its DependentUpon on the .vb file and gains a Link to the same
                // relative path shown on the left.
                target.Append("<EmbeddedResource Include=\"" + this.tbRealParentPath.Text + "\\" + this.tbPrjPath.Text + @"\" + this.tbUcName.Text + ".resx\">" + Environment.NewLine);
                target.Append("  <DependentUpon>" + this.tbUcName.Text + ".vb</DependentUpon>" + Environment.NewLine);
                target.Append("  <Link>" + this.tbPrjPath.Text + @"\" + this.tbUcName.Text + ".resx</Link>" + Environment.NewLine);
                target.Append("</EmbeddedResource>" + Environment.NewLine);
                target.Append("..." + Environment.NewLine);

                // tbSrc and tbTarget are filled from the same inputs in one click, so both sides
                // always describe the same file set.
                this.tbTarget.Text = target.ToString();
            }
        }

        /// <summary>
        /// Same steps as btnOFD_Click, writing to WpfTbRealParentPath.
        /// </summary>
        internal void WpfBtnOFD_Click(System.Object sender, System.EventArgs e)
        {
            // WPF Folder Select Dialog
            string folderPath = "";

            FolderBrowserDialog folderDlg = new FolderBrowserDialog();

            // 폴더찾기 윈도우 설명 문자열
            folderDlg.Description = "폴더를 선택하세요";
            // 하위 폴더 만들기 버튼 숨기기
            folderDlg.ShowNewFolderButton = false;

            //DialogResult 는 WinForm 에 정의되어 있음
            folderPath = "";

            if ((folderDlg.ShowDialog().Equals(DialogResult.OK)))
            {
                folderPath = folderDlg.SelectedPath;
            }
            else
            {
                MessageBox.Show("폴더가 선택되지 않았습니다.");
            }
            folderDlg.Dispose();

            //폴더경로를 텍스트 박스에 표시
            if ((folderPath != ""))
            {
                // As on the VB tab, an empty result keeps the current path.
                this.WpfTbRealParentPath.Text = folderPath;
            }
        }

        /// <summary>
        /// Builds the WPF fragments for a .xaml user control and its .xaml.cs code-behind, with the
        /// same left/right split as the VB handler.
        /// </summary>
        internal void WpfBtnConvert_Click(System.Object sender, System.EventArgs e)
        {
            var src = new System.Text.StringBuilder();
            var target = new System.Text.StringBuilder();

            // Only WpfRadioButton1 produces output; the other choice leaves both WPF boxes
            // unchanged.
            if (this.WpfRadioButton1.Checked)
            {
                src.Append("..." + Environment.NewLine);
                src.Append("<Compile Include=\"" + this.WpfTbPrjPath.Text + "\\" + this.WpfTbUcName.Text + ".xaml.cs\" />" + Environment.NewLine);
                src.Append("..." + Environment.NewLine);
                // The .xaml is a Page item compiled by MSBuild, with SubType Designer.
                src.Append("<Page Include=\"" + this.WpfTbPrjPath.Text + "\\" + this.WpfTbUcName.Text + ".xaml\">" + Environment.NewLine);
                src.Append("  <Generator>MSBuild:Compile</Generator>" + Environment.NewLine);
                src.Append("  <SubType>Designer</SubType>" + Environment.NewLine);
                src.Append("</Page>" + Environment.NewLine);
                src.Append("..." + Environment.NewLine);

                this.WpfTbSrc.Text = src.ToString();

                // On the right the code-behind item becomes a full element so it can carry
                // DependentUpon and Link.
                target.Append("..." + Environment.NewLine);
                target.Append("<Compile Include=\"" + this.WpfTbRealParentPath.Text + "\\" + this.WpfTbPrjPath.Text + @"\" + this.WpfTbUcName.Text + ".xaml.cs\">" + Environment.NewLine);
                target.Append("  <DependentUpon>" + this.WpfTbUcName.Text + ".xaml</DependentUpon>" + Environment.NewLine);
                target.Append("  <Link>" + this.WpfTbPrjPath.Text + @"\" + this.WpfTbUcName.Text + ".xaml.cs</Link>" + Environment.NewLine);
                target.Append("</Compile>" + Environment.NewLine);

                target.Append("..." + Environment.NewLine);
                // The Page keeps the Generator and SubType from the left side and adds a Link, so
                // the linked .xaml shows under the same relative folder.
                target.Append("<Page Include=\"" + this.WpfTbRealParentPath.Text + "\\" + this.WpfTbPrjPath.Text + @"\" + this.WpfTbUcName.Text + ".xaml\">" + Environment.NewLine);
                target.Append("  <Link>" + this.WpfTbPrjPath.Text + @"\" + this.WpfTbUcName.Text + ".xaml</Link>" + Environment.NewLine);
                target.Append("  <Generator>MSBuild:Compile</Generator>" + Environment.NewLine);
                target.Append("  <SubType>Designer</SubType>" + Environment.NewLine);
                target.Append("</Page>" + Environment.NewLine);
                target.Append("..." + Environment.NewLine);

                // Replaces the right box entirely; the left box was filled earlier in the same
                // click.
                this.WpfTbTarget.Text = target.ToString();
            }
        }
    }
}
