/*
 * Builds the main window of a plate-auction helper as a fixed-size form. It has a column of
 * navigation buttons on the left, a header strip across the top, and nine content panels stacked
 * over the same area on the right. InitializeComponent creates every control, sets its layout and
 * text, and wires each event to a handler defined elsewhere in the partial class. The buttons on
 * the left and the items in the right-click menu reuse the same handlers. Only panHome starts
 * visible. A half-second timer and the form's Load, Shown and FormClosing events are also hooked
 * up here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;
using onlineUpgrade;
using System.Threading;

namespace VelriTro
{
    public partial class FormMain : Form
    {
        #region 界面布局
        /// <summary>
        /// Creates all controls first, then suspends layout on every container and calls BeginInit
        /// on every PictureBox, NumericUpDown and the grid before setting properties. This keeps
        /// layout from running over and over. It also means a NumericUpDown does not check its
        /// Value against Minimum and Maximum until EndInit, so the order in which those three are
        /// set does not matter. The matching ResumeLayout and EndInit calls at the end must stay
        /// paired with these. AutoScaleMode.None keeps every pixel position fixed, so at a higher
        /// DPI the controls do not grow to match.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            label2 = new Label();
            btnHome = new Button();
            btnPractise = new Button();
            label4 = new Label();
            label5 = new Label();
            btnRegister = new Button();
            label6 = new Label();
            btnAccelerator = new Button();
            label8 = new Label();
            label9 = new Label();
            label7 = new Label();
            panOperation = new Panel();
            label82 = new Label();
            btnNetOptimize = new Button();
            label83 = new Label();
            btnStrategy = new Button();
            label1 = new Label();
            btnVerifyStrategy = new Button();
            btnDataAnalysis = new Button();
            btnAgencyService = new Button();
            btnQuit = new Button();
            panHome = new Panel();
            tableLayoutPanel3 = new TableLayoutPanel();
            linkLabel1 = new LinkLabel();
            linkLabel6 = new LinkLabel();
            linkLabel3 = new LinkLabel();
            linkLabel7 = new LinkLabel();
            linkLabel4 = new LinkLabel();
            linkLabel5 = new LinkLabel();
            tableLayoutPanel2 = new TableLayoutPanel();
            label71 = new Label();
            label74 = new Label();
            linkLblQA = new LinkLabel();
            linkLabel2 = new LinkLabel();
            tableLayoutPanel1 = new TableLayoutPanel();
            label61 = new Label();
            label62 = new Label();
            label63 = new Label();
            label56 = new Label();
            label58 = new Label();
            tableLayoutPanel11 = new TableLayoutPanel();
            linkLabel8 = new LinkLabel();
            label57 = new Label();
            label80 = new Label();
            label84 = new Label();
            label68 = new Label();
            label69 = new Label();
            label64 = new Label();
            label59 = new Label();
            label107 = new Label();
            label12 = new Label();
            label108 = new Label();
            label65 = new Label();
            label19 = new Label();
            label55 = new Label();
            label18 = new Label();
            panStrategy = new Panel();
            lblSuggAuthor_4 = new Label();
            linkLblSugg_4 = new LinkLabel();
            lblSuggAuthor_3 = new Label();
            linkLblSugg_3 = new LinkLabel();
            lblSuggAuthor_2 = new Label();
            lblPolicyAuthor_8 = new Label();
            linkLblPolicy_8 = new LinkLabel();
            lblPolicyAuthor_2 = new Label();
            lblPolicyAuthor_3 = new Label();
            lblPolicyAuthor_4 = new Label();
            lblPolicyAuthor_5 = new Label();
            lblPolicyAuthor_6 = new Label();
            lblPolicyAuthor_7 = new Label();
            lblSuggAuthor_1 = new Label();
            lblPolicyAuthor_1 = new Label();
            linkLblSugg_1 = new LinkLabel();
            linkLblSugg_2 = new LinkLabel();
            linkLblPolicy_4 = new LinkLabel();
            linkLblPolicy_5 = new LinkLabel();
            linkLblPolicy_6 = new LinkLabel();
            linkLblPolicy_7 = new LinkLabel();
            linkLblPolicy_3 = new LinkLabel();
            linkLblPolicy_2 = new LinkLabel();
            linkLblPolicy_1 = new LinkLabel();
            label20 = new Label();
            label21 = new Label();
            panDataAnalysis = new Panel();
            tableLayoutPanel5 = new TableLayoutPanel();
            linkLblBuyTip1 = new LinkLabel();
            pbxTipBuy2 = new PictureBox();
            lblBuyTip1 = new Label();
            btnPrice_BidNumDetail = new Button();
            btnBidHistoryTrend = new Button();
            label28 = new Label();
            label29 = new Label();
            label30 = new Label();
            label31 = new Label();
            label25 = new Label();
            label27 = new Label();
            label26 = new Label();
            label24 = new Label();
            pictureBox3 = new PictureBox();
            pictureBox1 = new PictureBox();
            label22 = new Label();
            label23 = new Label();
            panAccelerator = new Panel();
            btnRunAccelerator = new Button();
            cbxAutoFocusMouseToSubmitVerifyCode = new CheckBox();
            label87 = new Label();
            pictureBox4 = new PictureBox();
            linkLblHowToPickMyAccelerator = new LinkLabel();
            btnAccelerateBSimulator = new Button();
            btnRunAccelerateB = new Button();
            label85 = new Label();
            pbxTipBuy3 = new PictureBox();
            lblBuyTip2 = new LinkLabel();
            btnAcceleratorPractise = new Button();
            btnSetQuickAdd = new Button();
            label41 = new Label();
            label42 = new Label();
            btnSetSafeLock = new Button();
            label39 = new Label();
            label40 = new Label();
            label37 = new Label();
            label38 = new Label();
            label33 = new Label();
            panAgencyService = new Panel();
            pictureBox2 = new PictureBox();
            tableLayoutPanel7 = new TableLayoutPanel();
            label54 = new Label();
            label49 = new Label();
            label70 = new Label();
            picBtnBuyService = new PictureBox();
            tableLayoutPanel6 = new TableLayoutPanel();
            label89 = new Label();
            label78 = new Label();
            label79 = new Label();
            label77 = new Label();
            label76 = new Label();
            label75 = new Label();
            linkLblVisitRecommend = new LinkLabel();
            label46 = new Label();
            label32 = new Label();
            label47 = new Label();
            label48 = new Label();
            label17 = new Label();
            label43 = new Label();
            label45 = new Label();
            label44 = new Label();
            label86 = new Label();
            label88 = new Label();
            label53 = new Label();
            label52 = new Label();
            label51 = new Label();
            label50 = new Label();
            label16 = new Label();
            label13 = new Label();
            panRegister = new Panel();
            tableLayoutPanel10 = new TableLayoutPanel();
            label81 = new Label();
            lbl2 = new Label();
            lblCopyToClipboard = new LinkLabel();
            lbl4 = new Label();
            linkLblBuyPage = new LinkLabel();
            tableLayoutPanel9 = new TableLayoutPanel();
            lblVersionInfo = new Label();
            lblExpirTime = new Label();
            linkLblRegiDiffer = new LinkLabel();
            label60 = new Label();
            label66 = new Label();
            btnOnlineUpgrade = new Button();
            label67 = new Label();
            txtMcieoe = new TextBox();
            txtGegr = new TextBox();
            btnOk = new Button();
            lbl1 = new Label();
            linkLblEmail = new LinkLabel();
            linkLblWebsite = new LinkLabel();
            lbl3 = new Label();
            label34 = new Label();
            picSplitter = new PictureBox();
            panel1 = new Panel();
            lblVersion = new Label();
            ctxRightMenu = new ContextMenuStrip(components);
            首页ToolStripMenuItem = new ToolStripMenuItem();
            竞拍攻略ToolStripMenuItem = new ToolStripMenuItem();
            竞拍模拟练习ToolStripMenuItem = new ToolStripMenuItem();
            近期数据分析ToolStripMenuItem = new ToolStripMenuItem();
            出价策略验证ToolStripMenuItem = new ToolStripMenuItem();
            自助竞拍加速器ToolStripMenuItem = new ToolStripMenuItem();
            竞拍网络优化ToolStripMenuItem = new ToolStripMenuItem();
            代理竞拍服务ToolStripMenuItem = new ToolStripMenuItem();
            购买升级ToolStripMenuItem = new ToolStripMenuItem();
            在线升级ToolStripMenuItem = new ToolStripMenuItem();
            ctxRightMenu_QA = new ToolStripMenuItem();
            关于我们ToolStripMenuItem = new ToolStripMenuItem();
            rightMenuWebSite = new ToolStripMenuItem();
            rightMenuEmail = new ToolStripMenuItem();
            rightMenuTaoBao = new ToolStripMenuItem();
            rightMenuMainProds = new ToolStripMenuItem();
            退出ToolStripMenuItem = new ToolStripMenuItem();
            btnSimulation = new Button();
            label11 = new Label();
            label14 = new Label();
            label3 = new Label();
            label15 = new Label();
            btnPractiseEvaluation = new Button();
            label35 = new Label();
            cbxSimulateItem = new ComboBox();
            lblSimulateStartTime = new Label();
            cbxSimulateStartTime = new ComboBox();
            label10 = new Label();
            lblBuyTip3 = new Label();
            panPractise = new Panel();
            cbxHidePractiseResult = new CheckBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            pbxTipBuy1 = new PictureBox();
            linkLblBuyTip3 = new LinkLabel();
            panVerifyStrategy = new Panel();
            dGridVerifyStrategyResult = new DataGridView();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            firstPriceDrawBack = new DataGridViewTextBoxColumn();
            Column7 = new DataGridViewTextBoxColumn();
            flowLayoutVerifyResult = new FlowLayoutPanel();
            label94 = new Label();
            lblVerifyStrategyResult = new Label();
            btnCalcVerifyStrategyResult = new Button();
            lblVerifyStrategyTip = new Label();
            flowLayoutPanel1 = new FlowLayoutPanel();
            label90 = new Label();
            numVerStrategy_bidMin = new NumericUpDown();
            label92 = new Label();
            numVerStrategy_bidSec = new NumericUpDown();
            label93 = new Label();
            numVerStrategy_addPrice = new NumericUpDown();
            label95 = new Label();
            numInputVerifyCodeTime = new NumericUpDown();
            lblVerifyStrategy_HangWay = new Label();
            pbxTipBuy4 = new PictureBox();
            linkLblBuy_VerifyStrategy = new LinkLabel();
            label91 = new Label();
            label100 = new Label();
            panNetOptimize = new Panel();
            pictureBox6 = new PictureBox();
            label109 = new Label();
            pbBuySets = new PictureBox();
            label105 = new Label();
            label104 = new Label();
            label98 = new Label();
            cbxAutocutEnabled_PopCode = new CheckBox();
            label73 = new Label();
            label97 = new Label();
            numAutocut_PopCode = new NumericUpDown();
            label72 = new Label();
            cbxAutocutEnabled_Submit = new CheckBox();
            label101 = new Label();
            numAutocut_Submit = new NumericUpDown();
            label36 = new Label();
            cbxAutocutEnabled_Deadline = new CheckBox();
            label99 = new Label();
            numAutocut_Deadline = new NumericUpDown();
            label106 = new Label();
            pictureBox5 = new PictureBox();
            label102 = new Label();
            label103 = new Label();
            label96 = new Label();
            label111 = new Label();
            timerBidder = new System.Windows.Forms.Timer(components);
            pictureBox7 = new PictureBox();
            label110 = new Label();
            panOperation.SuspendLayout();
            panHome.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel11.SuspendLayout();
            panStrategy.SuspendLayout();
            panDataAnalysis.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            ((ISupportInitialize)pbxTipBuy2).BeginInit();
            ((ISupportInitialize)pictureBox3).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            panAccelerator.SuspendLayout();
            ((ISupportInitialize)pictureBox4).BeginInit();
            ((ISupportInitialize)pbxTipBuy3).BeginInit();
            panAgencyService.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            tableLayoutPanel7.SuspendLayout();
            ((ISupportInitialize)picBtnBuyService).BeginInit();
            tableLayoutPanel6.SuspendLayout();
            panRegister.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            ((ISupportInitialize)picSplitter).BeginInit();
            panel1.SuspendLayout();
            ctxRightMenu.SuspendLayout();
            panPractise.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            ((ISupportInitialize)pbxTipBuy1).BeginInit();
            panVerifyStrategy.SuspendLayout();
            ((ISupportInitialize)dGridVerifyStrategyResult).BeginInit();
            flowLayoutVerifyResult.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)numVerStrategy_bidMin).BeginInit();
            ((ISupportInitialize)numVerStrategy_bidSec).BeginInit();
            ((ISupportInitialize)numVerStrategy_addPrice).BeginInit();
            ((ISupportInitialize)numInputVerifyCodeTime).BeginInit();
            ((ISupportInitialize)pbxTipBuy4).BeginInit();
            panNetOptimize.SuspendLayout();
            ((ISupportInitialize)pictureBox6).BeginInit();
            ((ISupportInitialize)pbBuySets).BeginInit();
            ((ISupportInitialize)numAutocut_PopCode).BeginInit();
            ((ISupportInitialize)numAutocut_Submit).BeginInit();
            ((ISupportInitialize)numAutocut_Deadline).BeginInit();
            ((ISupportInitialize)pictureBox5).BeginInit();
            ((ISupportInitialize)pictureBox7).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(25, 91);
            label2.Name = "label2";
            label2.Size = new Size(41, 12);
            label2.TabIndex = 5;
            label2.Text = "首  页";
            // 
            // btnHome
            // 
            btnHome.BackgroundImage = (Image)resources.GetObject("btnHome.BackgroundImage");
            btnHome.BackgroundImageLayout = ImageLayout.Center;
            btnHome.FlatAppearance.BorderSize = 0;
            btnHome.FlatAppearance.MouseDownBackColor = Color.Tan;
            btnHome.FlatAppearance.MouseOverBackColor = Color.Tan;
            btnHome.FlatStyle = FlatStyle.Flat;
            btnHome.Location = new Point(3, 3);
            btnHome.Name = "btnHome";
            btnHome.Size = new Size(85, 85);
            btnHome.TabIndex = 4;
            btnHome.TabStop = false;
            btnHome.UseVisualStyleBackColor = true;
            btnHome.Click += new EventHandler(btnHome_Click);
            // 
            // btnPractise
            // 
            btnPractise.BackgroundImage = (Image)resources.GetObject("btnPractise.BackgroundImage");
            btnPractise.BackgroundImageLayout = ImageLayout.Center;
            btnPractise.FlatAppearance.BorderSize = 0;
            btnPractise.FlatAppearance.MouseDownBackColor = Color.Tan;
            btnPractise.FlatAppearance.MouseOverBackColor = Color.Tan;
            btnPractise.FlatStyle = FlatStyle.Flat;
            btnPractise.Location = new Point(3, 124);
            btnPractise.Name = "btnPractise";
            btnPractise.Size = new Size(85, 85);
            btnPractise.TabIndex = 6;
            btnPractise.TabStop = false;
            btnPractise.UseVisualStyleBackColor = true;
            btnPractise.Click += new EventHandler(btnPractise_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(92, 332);
            label4.Name = "label4";
            label4.Size = new Size(89, 12);
            label4.TabIndex = 13;
            label4.Text = "自助竞拍加速器";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(111, 212);
            label5.Name = "label5";
            label5.Size = new Size(53, 12);
            label5.TabIndex = 11;
            label5.Text = "数据分析";
            // 
            // btnRegister
            // 
            btnRegister.BackgroundImage = (Image)resources.GetObject("btnRegister.BackgroundImage");
            btnRegister.BackgroundImageLayout = ImageLayout.Center;
            btnRegister.FlatAppearance.BorderSize = 0;
            btnRegister.FlatAppearance.MouseDownBackColor = Color.Tan;
            btnRegister.FlatAppearance.MouseOverBackColor = Color.Tan;
            btnRegister.FlatStyle = FlatStyle.Flat;
            btnRegister.Location = new Point(3, 483);
            btnRegister.Name = "btnRegister";
            btnRegister.Size = new Size(85, 85);
            btnRegister.TabIndex = 10;
            btnRegister.TabStop = false;
            btnRegister.UseVisualStyleBackColor = true;
            btnRegister.Click += new EventHandler(btnRegister_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(8, 212);
            label6.Name = "label6";
            label6.Size = new Size(77, 12);
            label6.TabIndex = 9;
            label6.Text = "竞拍模拟练习";
            // 
            // btnAccelerator
            // 
            btnAccelerator.BackgroundImage = (Image)resources.GetObject("btnAccelerator.BackgroundImage");
            btnAccelerator.BackgroundImageLayout = ImageLayout.Center;
            btnAccelerator.FlatAppearance.BorderSize = 0;
            btnAccelerator.FlatAppearance.MouseDownBackColor = Color.Tan;
            btnAccelerator.FlatAppearance.MouseOverBackColor = Color.Tan;
            btnAccelerator.FlatStyle = FlatStyle.Flat;
            btnAccelerator.Location = new Point(94, 244);
            btnAccelerator.Name = "btnAccelerator";
            btnAccelerator.Size = new Size(85, 85);
            btnAccelerator.TabIndex = 8;
            btnAccelerator.TabStop = false;
            btnAccelerator.UseVisualStyleBackColor = true;
            btnAccelerator.Click += new EventHandler(btnAccelerator_Click);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(19, 571);
            label8.Name = "label8";
            label8.Size = new Size(53, 12);
            label8.TabIndex = 17;
            label8.Text = "购买升级";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(98, 451);
            label9.Name = "label9";
            label9.Size = new Size(77, 12);
            label9.TabIndex = 15;
            label9.Text = "代理竞拍服务";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(113, 571);
            label7.Name = "label7";
            label7.Size = new Size(41, 12);
            label7.TabIndex = 19;
            label7.Text = "退  出";
            // 
            // panOperation
            // 
            panOperation.BackColor = Color.Transparent;
            panOperation.Controls.Add(label82);
            panOperation.Controls.Add(btnNetOptimize);
            panOperation.Controls.Add(label83);
            panOperation.Controls.Add(btnStrategy);
            panOperation.Controls.Add(label1);
            panOperation.Controls.Add(btnVerifyStrategy);
            panOperation.Controls.Add(btnDataAnalysis);
            panOperation.Controls.Add(btnAgencyService);
            panOperation.Controls.Add(btnQuit);
            panOperation.Controls.Add(label7);
            panOperation.Controls.Add(btnHome);
            panOperation.Controls.Add(label8);
            panOperation.Controls.Add(label2);
            panOperation.Controls.Add(btnPractise);
            panOperation.Controls.Add(label9);
            panOperation.Controls.Add(btnAccelerator);
            panOperation.Controls.Add(label4);
            panOperation.Controls.Add(label6);
            panOperation.Controls.Add(btnRegister);
            panOperation.Controls.Add(label5);
            panOperation.Location = new Point(0, 114);
            panOperation.Name = "panOperation";
            panOperation.Size = new Size(183, 595);
            panOperation.TabIndex = 20;
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new Point(8, 451);
            label82.Name = "label82";
            label82.Size = new Size(77, 12);
            label82.TabIndex = 29;
            label82.Text = "网络阻塞优化";
            // 
            // btnNetOptimize
            // 
            btnNetOptimize.BackgroundImage = (Image)resources.GetObject("btnNetOptimize.BackgroundImage");
            btnNetOptimize.BackgroundImageLayout = ImageLayout.Center;
            btnNetOptimize.FlatAppearance.BorderSize = 0;
            btnNetOptimize.FlatAppearance.MouseDownBackColor = Color.Tan;
            btnNetOptimize.FlatAppearance.MouseOverBackColor = Color.Tan;
            btnNetOptimize.FlatStyle = FlatStyle.Flat;
            btnNetOptimize.Location = new Point(3, 363);
            btnNetOptimize.Name = "btnNetOptimize";
            btnNetOptimize.Size = new Size(85, 85);
            btnNetOptimize.TabIndex = 30;
            btnNetOptimize.TabStop = false;
            btnNetOptimize.UseVisualStyleBackColor = true;
            btnNetOptimize.Click += new EventHandler(btnNetOptimize_Click);
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Location = new Point(8, 332);
            label83.Name = "label83";
            label83.Size = new Size(77, 12);
            label83.TabIndex = 28;
            label83.Text = "出价策略验证";
            // 
            // btnStrategy
            // 
            btnStrategy.BackgroundImage = (Image)resources.GetObject("btnStrategy.BackgroundImage");
            btnStrategy.BackgroundImageLayout = ImageLayout.Center;
            btnStrategy.FlatAppearance.BorderSize = 0;
            btnStrategy.FlatAppearance.MouseDownBackColor = Color.Tan;
            btnStrategy.FlatAppearance.MouseOverBackColor = Color.Tan;
            btnStrategy.FlatStyle = FlatStyle.Flat;
            btnStrategy.Location = new Point(94, 3);
            btnStrategy.Name = "btnStrategy";
            btnStrategy.Size = new Size(85, 85);
            btnStrategy.TabIndex = 20;
            btnStrategy.TabStop = false;
            btnStrategy.UseVisualStyleBackColor = true;
            btnStrategy.Click += new EventHandler(btnStrategy_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(111, 91);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 21;
            label1.Text = "竞拍攻略";
            // 
            // btnVerifyStrategy
            // 
            btnVerifyStrategy.BackgroundImage = (Image)resources.GetObject("btnVerifyStrategy.BackgroundImage");
            btnVerifyStrategy.BackgroundImageLayout = ImageLayout.Center;
            btnVerifyStrategy.FlatAppearance.BorderSize = 0;
            btnVerifyStrategy.FlatAppearance.MouseDownBackColor = Color.Tan;
            btnVerifyStrategy.FlatAppearance.MouseOverBackColor = Color.Tan;
            btnVerifyStrategy.FlatStyle = FlatStyle.Flat;
            btnVerifyStrategy.Location = new Point(3, 244);
            btnVerifyStrategy.Name = "btnVerifyStrategy";
            btnVerifyStrategy.Size = new Size(85, 85);
            btnVerifyStrategy.TabIndex = 27;
            btnVerifyStrategy.TabStop = false;
            btnVerifyStrategy.UseVisualStyleBackColor = true;
            btnVerifyStrategy.Click += new EventHandler(btnVerifyStrategy_Click);
            // 
            // btnDataAnalysis
            // 
            btnDataAnalysis.BackgroundImage = (Image)resources.GetObject("btnDataAnalysis.BackgroundImage");
            btnDataAnalysis.BackgroundImageLayout = ImageLayout.Center;
            btnDataAnalysis.FlatAppearance.BorderSize = 0;
            btnDataAnalysis.FlatAppearance.MouseDownBackColor = Color.Tan;
            btnDataAnalysis.FlatAppearance.MouseOverBackColor = Color.Tan;
            btnDataAnalysis.FlatStyle = FlatStyle.Flat;
            btnDataAnalysis.Location = new Point(94, 124);
            btnDataAnalysis.Name = "btnDataAnalysis";
            btnDataAnalysis.Size = new Size(85, 85);
            btnDataAnalysis.TabIndex = 22;
            btnDataAnalysis.TabStop = false;
            btnDataAnalysis.UseVisualStyleBackColor = true;
            btnDataAnalysis.Click += new EventHandler(btnDataAnalysis_Click);
            // 
            // btnAgencyService
            // 
            btnAgencyService.BackgroundImage = (Image)resources.GetObject("btnAgencyService.BackgroundImage");
            btnAgencyService.BackgroundImageLayout = ImageLayout.Center;
            btnAgencyService.FlatAppearance.BorderSize = 0;
            btnAgencyService.FlatAppearance.MouseDownBackColor = Color.Tan;
            btnAgencyService.FlatAppearance.MouseOverBackColor = Color.Tan;
            btnAgencyService.FlatStyle = FlatStyle.Flat;
            btnAgencyService.Location = new Point(94, 363);
            btnAgencyService.Name = "btnAgencyService";
            btnAgencyService.Size = new Size(85, 85);
            btnAgencyService.TabIndex = 24;
            btnAgencyService.TabStop = false;
            btnAgencyService.UseVisualStyleBackColor = true;
            btnAgencyService.Click += new EventHandler(btnAgencyService_Click);
            // 
            // btnQuit
            // 
            btnQuit.BackgroundImage = (Image)resources.GetObject("btnQuit.BackgroundImage");
            btnQuit.BackgroundImageLayout = ImageLayout.Center;
            btnQuit.FlatAppearance.BorderSize = 0;
            btnQuit.FlatAppearance.MouseDownBackColor = Color.Tan;
            btnQuit.FlatAppearance.MouseOverBackColor = Color.Tan;
            btnQuit.FlatStyle = FlatStyle.Flat;
            btnQuit.Location = new Point(94, 483);
            btnQuit.Name = "btnQuit";
            btnQuit.Size = new Size(85, 85);
            btnQuit.TabIndex = 26;
            btnQuit.TabStop = false;
            btnQuit.UseVisualStyleBackColor = true;
            btnQuit.Click += new EventHandler(btnQuit_Click);
            // 
            // panHome
            // 
            panHome.BackColor = Color.Transparent;
            panHome.Controls.Add(tableLayoutPanel3);
            panHome.Controls.Add(tableLayoutPanel2);
            panHome.Controls.Add(tableLayoutPanel1);
            panHome.Controls.Add(label65);
            panHome.Controls.Add(label19);
            panHome.Controls.Add(label55);
            panHome.Controls.Add(label18);
            panHome.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            panHome.Location = new Point(185, 116);
            panHome.Name = "panHome";
            panHome.Size = new Size(750, 593);
            panHome.TabIndex = 23;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.Anchor = AnchorStyles.Top;
            tableLayoutPanel3.ColumnCount = 6;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.6f));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.6f));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.6f));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.6f));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.6f));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17f));
            tableLayoutPanel3.Controls.Add(linkLabel1, 0, 0);
            tableLayoutPanel3.Controls.Add(linkLabel6, 1, 0);
            tableLayoutPanel3.Controls.Add(linkLabel3, 2, 0);
            tableLayoutPanel3.Controls.Add(linkLabel7, 5, 0);
            tableLayoutPanel3.Controls.Add(linkLabel4, 3, 0);
            tableLayoutPanel3.Controls.Add(linkLabel5, 4, 0);
            tableLayoutPanel3.Location = new Point(103, 555);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.Size = new Size(582, 29);
            tableLayoutPanel3.TabIndex = 45;
            // 
            // linkLabel1
            // 
            linkLabel1.Anchor = AnchorStyles.Top;
            linkLabel1.AutoSize = true;
            linkLabel1.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLabel1.Location = new Point(15, 0);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(65, 20);
            linkLabel1.TabIndex = 32;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "官方网站";
            linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
            // 
            // linkLabel6
            // 
            linkLabel6.Anchor = AnchorStyles.Top;
            linkLabel6.AutoSize = true;
            linkLabel6.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLabel6.Location = new Point(111, 0);
            linkLabel6.Name = "linkLabel6";
            linkLabel6.Size = new Size(65, 20);
            linkLabel6.TabIndex = 36;
            linkLabel6.TabStop = true;
            linkLabel6.Text = "电子邮箱";
            linkLabel6.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel6_LinkClicked);
            // 
            // linkLabel3
            // 
            linkLabel3.Anchor = AnchorStyles.Top;
            linkLabel3.AutoSize = true;
            linkLabel3.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLabel3.Location = new Point(207, 0);
            linkLabel3.Name = "linkLabel3";
            linkLabel3.Size = new Size(65, 20);
            linkLabel3.TabIndex = 33;
            linkLabel3.TabStop = true;
            linkLabel3.Text = "主要产品";
            linkLabel3.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel3_LinkClicked);
            // 
            // linkLabel7
            // 
            linkLabel7.Anchor = AnchorStyles.Top;
            linkLabel7.AutoSize = true;
            linkLabel7.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLabel7.Location = new Point(491, 0);
            linkLabel7.Name = "linkLabel7";
            linkLabel7.Size = new Size(79, 20);
            linkLabel7.TabIndex = 37;
            linkLabel7.TabStop = true;
            linkLabel7.Text = "淘宝直销店";
            linkLabel7.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel7_LinkClicked);
            // 
            // linkLabel4
            // 
            linkLabel4.Anchor = AnchorStyles.Top;
            linkLabel4.AutoSize = true;
            linkLabel4.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLabel4.Location = new Point(303, 0);
            linkLabel4.Name = "linkLabel4";
            linkLabel4.Size = new Size(65, 20);
            linkLabel4.TabIndex = 34;
            linkLabel4.TabStop = true;
            linkLabel4.Text = "新浪微博";
            linkLabel4.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel4_LinkClicked);
            // 
            // linkLabel5
            // 
            linkLabel5.Anchor = AnchorStyles.Top;
            linkLabel5.AutoSize = true;
            linkLabel5.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLabel5.Location = new Point(399, 0);
            linkLabel5.Name = "linkLabel5";
            linkLabel5.Size = new Size(65, 20);
            linkLabel5.TabIndex = 35;
            linkLabel5.TabStop = true;
            linkLabel5.Text = "中文博客";
            linkLabel5.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel5_LinkClicked);
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 6;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(label71, 0, 0);
            tableLayoutPanel2.Controls.Add(label74, 2, 0);
            tableLayoutPanel2.Controls.Add(linkLblQA, 1, 0);
            tableLayoutPanel2.Controls.Add(linkLabel2, 5, 0);
            tableLayoutPanel2.Location = new Point(59, 433);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new Size(590, 32);
            tableLayoutPanel2.TabIndex = 44;
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label71.Location = new Point(3, 0);
            label71.Name = "label71";
            label71.Size = new Size(219, 20);
            label71.TabIndex = 40;
            label71.Text = "关于沪牌竞拍助手的常见问题，请";
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label74.Location = new Point(299, 0);
            label74.Name = "label74";
            label74.Size = new Size(51, 20);
            label74.TabIndex = 41;
            label74.Text = "查看。";
            // 
            // linkLblQA
            // 
            linkLblQA.AutoSize = true;
            linkLblQA.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLblQA.Location = new Point(228, 0);
            linkLblQA.Name = "linkLblQA";
            linkLblQA.Size = new Size(65, 20);
            linkLblQA.TabIndex = 41;
            linkLblQA.TabStop = true;
            linkLblQA.Text = "点击这里";
            linkLblQA.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblQA_LinkClicked);
            // 
            // linkLabel2
            // 
            linkLabel2.AutoSize = true;
            linkLabel2.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLabel2.Location = new Point(366, 0);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new Size(205, 20);
            linkLabel2.TabIndex = 42;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "注册版和试用版的差异是什么？";
            linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel2_LinkClicked);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(label61, 0, 0);
            tableLayoutPanel1.Controls.Add(label62, 0, 1);
            tableLayoutPanel1.Controls.Add(label63, 0, 2);
            tableLayoutPanel1.Controls.Add(label56, 2, 0);
            tableLayoutPanel1.Controls.Add(label58, 2, 2);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel11, 2, 1);
            tableLayoutPanel1.Controls.Add(label84, 2, 6);
            tableLayoutPanel1.Controls.Add(label68, 2, 5);
            tableLayoutPanel1.Controls.Add(label69, 0, 5);
            tableLayoutPanel1.Controls.Add(label64, 0, 4);
            tableLayoutPanel1.Controls.Add(label59, 2, 4);
            tableLayoutPanel1.Controls.Add(label107, 0, 3);
            tableLayoutPanel1.Controls.Add(label12, 0, 6);
            tableLayoutPanel1.Controls.Add(label108, 2, 3);
            tableLayoutPanel1.Location = new Point(59, 113);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 15f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 15f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 15f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 15f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 15f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 15f));
            tableLayoutPanel1.Size = new Size(665, 313);
            tableLayoutPanel1.TabIndex = 43;
            // 
            // label61
            // 
            label61.Anchor = AnchorStyles.None;
            label61.AutoSize = true;
            label61.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label61.Location = new Point(3, 6);
            label61.Name = "label61";
            label61.Size = new Size(65, 19);
            label61.TabIndex = 18;
            label61.Text = "竞拍攻略";
            // 
            // label62
            // 
            label62.Anchor = AnchorStyles.None;
            label62.AutoSize = true;
            label62.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label62.Location = new Point(3, 44);
            label62.Name = "label62";
            label62.Size = new Size(65, 19);
            label62.TabIndex = 19;
            label62.Text = "模拟练习";
            // 
            // label63
            // 
            label63.Anchor = AnchorStyles.None;
            label63.AutoSize = true;
            label63.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label63.Location = new Point(3, 90);
            label63.Name = "label63";
            label63.Size = new Size(65, 19);
            label63.TabIndex = 20;
            label63.Text = "竞拍加速";
            // 
            // label56
            // 
            label56.Anchor = AnchorStyles.Left;
            label56.AutoSize = true;
            label56.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label56.Location = new Point(82, 5);
            label56.Name = "label56";
            label56.Size = new Size(485, 20);
            label56.TabIndex = 14;
            label56.Text = "汇集整理网络上的主流攻略和我们多年来总结的竞拍经验，让您出手有备无患";
            // 
            // label58
            // 
            label58.Anchor = AnchorStyles.Left;
            label58.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label58.Location = new Point(82, 78);
            label58.Name = "label58";
            label58.Size = new Size(570, 44);
            label58.TabIndex = 16;
            label58.Text = "预设时间自动出价并弹出验证码，亦可支持+300以上快速加价和第一阶段秒杀，在宝贵的最后阶段节省关键的5秒让您在激烈的秒杀环节占得先机";
            // 
            // tableLayoutPanel11
            // 
            tableLayoutPanel11.ColumnCount = 2;
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 331f));
            tableLayoutPanel11.Controls.Add(linkLabel8, 1, 1);
            tableLayoutPanel11.Controls.Add(label57, 0, 1);
            tableLayoutPanel11.Controls.Add(label80, 0, 0);
            tableLayoutPanel11.Location = new Point(79, 31);
            tableLayoutPanel11.Margin = new Padding(0);
            tableLayoutPanel11.Name = "tableLayoutPanel11";
            tableLayoutPanel11.RowCount = 2;
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanel11.Size = new Size(579, 40);
            tableLayoutPanel11.TabIndex = 40;
            // 
            // linkLabel8
            // 
            linkLabel8.AutoSize = true;
            linkLabel8.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLabel8.Location = new Point(251, 20);
            linkLabel8.Name = "linkLabel8";
            linkLabel8.Size = new Size(205, 20);
            linkLabel8.TabIndex = 46;
            linkLabel8.TabStop = true;
            linkLabel8.Text = "和国拍提供的模拟程序有何不同";
            linkLabel8.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel8_LinkClicked);
            // 
            // label57
            // 
            label57.Anchor = AnchorStyles.Left;
            label57.AutoSize = true;
            label57.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label57.Location = new Point(3, 20);
            label57.Name = "label57";
            label57.Size = new Size(191, 20);
            label57.TabIndex = 15;
            label57.Text = "的紧张和失误，提高中标概率";
            // 
            // label80
            // 
            label80.Anchor = AnchorStyles.Left;
            label80.AutoSize = true;
            tableLayoutPanel11.SetColumnSpan(label80, 2);
            label80.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label80.Location = new Point(3, 0);
            label80.Name = "label80";
            label80.Size = new Size(569, 20);
            label80.TabIndex = 47;
            label80.Text = "完全真实模拟历届竞拍过程并记录出价所需时间。通过练习有效提高出价速度，减少不必要";
            // 
            // label84
            // 
            label84.Anchor = AnchorStyles.Left;
            label84.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label84.Location = new Point(82, 264);
            label84.Name = "label84";
            label84.Size = new Size(576, 45);
            label84.TabIndex = 42;
            label84.Text = "匹配的国拍程序为最新的7.2.7版，软件不对国拍程序作任何形式的破解，国拍亦不可能检测到是否用加速器出价";
            // 
            // label68
            // 
            label68.Anchor = AnchorStyles.Left;
            label68.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label68.Location = new Point(82, 215);
            label68.Name = "label68";
            label68.Size = new Size(576, 45);
            label68.TabIndex = 38;
            label68.Text = "输入一种出价策略（如11:29:45出最高价），自动根据真实历史库匹配该策略能否在近2年的历届拍牌中成功中标。结合模拟练习，找到最适合自己的出价策略";
            // 
            // label69
            // 
            label69.Anchor = AnchorStyles.None;
            label69.AutoSize = true;
            label69.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label69.Location = new Point(3, 228);
            label69.Name = "label69";
            label69.Size = new Size(65, 19);
            label69.TabIndex = 39;
            label69.Text = "策略验证";
            // 
            // label64
            // 
            label64.Anchor = AnchorStyles.None;
            label64.AutoSize = true;
            label64.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label64.Location = new Point(3, 182);
            label64.Name = "label64";
            label64.Size = new Size(65, 19);
            label64.TabIndex = 21;
            label64.Text = "数据分析";
            // 
            // label59
            // 
            label59.Anchor = AnchorStyles.Left;
            label59.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label59.Location = new Point(82, 170);
            label59.Name = "label59";
            label59.Size = new Size(569, 44);
            label59.TabIndex = 17;
            label59.Text = "分析整理近三年来每场拍卖的详细数据，您可以从中掌握竞拍价格的规律，准确把握出价时间点和加价幅度\r\n";
            // 
            // label107
            // 
            label107.Anchor = AnchorStyles.None;
            label107.AutoSize = true;
            label107.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label107.Location = new Point(3, 136);
            label107.Name = "label107";
            label107.Size = new Size(65, 19);
            label107.TabIndex = 43;
            label107.Text = "网络优化";
            // 
            // label12
            // 
            label12.Anchor = AnchorStyles.None;
            label12.AutoSize = true;
            label12.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label12.Location = new Point(3, 277);
            label12.Name = "label12";
            label12.Size = new Size(65, 19);
            label12.TabIndex = 41;
            label12.Text = "安全可靠";
            // 
            // label108
            // 
            label108.Anchor = AnchorStyles.Left;
            label108.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label108.Location = new Point(82, 124);
            label108.Name = "label108";
            label108.Size = new Size(570, 44);
            label108.TabIndex = 44;
            label108.Text = "弹出校验码、提交出价发生网络拥堵时，迅速卡断放弃当前出价后立刻重新尝试。告别傻等40余秒，在关键的最后一分钟为您赢得宝贵的第二、第三次机会";
            // 
            // label65
            // 
            label65.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label65.Location = new Point(58, 509);
            label65.Name = "label65";
            label65.Size = new Size(659, 42);
            label65.TabIndex = 31;
            label65.Text = "       蓝帆软件致力于各类共享软件的开发，我们的信条是简单软件、简单生活。您可以通过多种方式与我们联系沟通：";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label19.Location = new Point(34, 477);
            label19.Name = "label19";
            label19.Size = new Size(74, 22);
            label19.TabIndex = 30;
            label19.Text = "关于我们";
            // 
            // label55
            // 
            label55.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label55.Location = new Point(57, 43);
            label55.Name = "label55";
            label55.Size = new Size(660, 62);
            label55.TabIndex = 13;
            label55.Text = "      上海私车牌照号称“史上最贵铁皮”，动辄7、8万不说，往往“一号难求”：近期数据表明，每月平均十余万人竞拍七、八千张牌照，成功率不到8%。我们普通购车者如何花尽量少的钱拿到一张牌照？不妨试试蓝帆软件为您研发的“上海私车牌照拍卖助手”，主要功能如下：";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label18.Location = new Point(34, 14);
            label18.Name = "label18";
            label18.Size = new Size(138, 22);
            label18.TabIndex = 11;
            label18.Text = "沪牌竞拍助手简介";
            // 
            // panStrategy
            // 
            panStrategy.BackColor = Color.Transparent;
            panStrategy.Controls.Add(lblSuggAuthor_4);
            panStrategy.Controls.Add(linkLblSugg_4);
            panStrategy.Controls.Add(lblSuggAuthor_3);
            panStrategy.Controls.Add(linkLblSugg_3);
            panStrategy.Controls.Add(lblSuggAuthor_2);
            panStrategy.Controls.Add(lblPolicyAuthor_8);
            panStrategy.Controls.Add(linkLblPolicy_8);
            panStrategy.Controls.Add(lblPolicyAuthor_2);
            panStrategy.Controls.Add(lblPolicyAuthor_3);
            panStrategy.Controls.Add(lblPolicyAuthor_4);
            panStrategy.Controls.Add(lblPolicyAuthor_5);
            panStrategy.Controls.Add(lblPolicyAuthor_6);
            panStrategy.Controls.Add(lblPolicyAuthor_7);
            panStrategy.Controls.Add(lblSuggAuthor_1);
            panStrategy.Controls.Add(lblPolicyAuthor_1);
            panStrategy.Controls.Add(linkLblSugg_1);
            panStrategy.Controls.Add(linkLblSugg_2);
            panStrategy.Controls.Add(linkLblPolicy_4);
            panStrategy.Controls.Add(linkLblPolicy_5);
            panStrategy.Controls.Add(linkLblPolicy_6);
            panStrategy.Controls.Add(linkLblPolicy_7);
            panStrategy.Controls.Add(linkLblPolicy_3);
            panStrategy.Controls.Add(linkLblPolicy_2);
            panStrategy.Controls.Add(linkLblPolicy_1);
            panStrategy.Controls.Add(label20);
            panStrategy.Controls.Add(label21);
            panStrategy.Location = new Point(185, 116);
            panStrategy.Name = "panStrategy";
            panStrategy.Size = new Size(750, 593);
            panStrategy.TabIndex = 24;
            panStrategy.Visible = false;
            // 
            // lblSuggAuthor_4
            // 
            lblSuggAuthor_4.AutoSize = true;
            lblSuggAuthor_4.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblSuggAuthor_4.Location = new Point(534, 465);
            lblSuggAuthor_4.Name = "lblSuggAuthor_4";
            lblSuggAuthor_4.Size = new Size(110, 20);
            lblSuggAuthor_4.TabIndex = 38;
            lblSuggAuthor_4.Text = "作者:中国牌照网";
            lblSuggAuthor_4.Visible = false;
            // 
            // linkLblSugg_4
            // 
            linkLblSugg_4.AutoSize = true;
            linkLblSugg_4.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLblSugg_4.Location = new Point(89, 465);
            linkLblSugg_4.Name = "linkLblSugg_4";
            linkLblSugg_4.Size = new Size(69, 20);
            linkLblSugg_4.TabIndex = 37;
            linkLblSugg_4.TabStop = true;
            linkLblSugg_4.Text = "content1";
            linkLblSugg_4.Visible = false;
            // 
            // lblSuggAuthor_3
            // 
            lblSuggAuthor_3.AutoSize = true;
            lblSuggAuthor_3.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblSuggAuthor_3.Location = new Point(534, 437);
            lblSuggAuthor_3.Name = "lblSuggAuthor_3";
            lblSuggAuthor_3.Size = new Size(110, 20);
            lblSuggAuthor_3.TabIndex = 36;
            lblSuggAuthor_3.Text = "作者:中国牌照网";
            lblSuggAuthor_3.Visible = false;
            // 
            // linkLblSugg_3
            // 
            linkLblSugg_3.AutoSize = true;
            linkLblSugg_3.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLblSugg_3.Location = new Point(89, 437);
            linkLblSugg_3.Name = "linkLblSugg_3";
            linkLblSugg_3.Size = new Size(69, 20);
            linkLblSugg_3.TabIndex = 35;
            linkLblSugg_3.TabStop = true;
            linkLblSugg_3.Text = "content1";
            linkLblSugg_3.Visible = false;
            // 
            // lblSuggAuthor_2
            // 
            lblSuggAuthor_2.AutoSize = true;
            lblSuggAuthor_2.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblSuggAuthor_2.Location = new Point(534, 409);
            lblSuggAuthor_2.Name = "lblSuggAuthor_2";
            lblSuggAuthor_2.Size = new Size(110, 20);
            lblSuggAuthor_2.TabIndex = 34;
            lblSuggAuthor_2.Text = "作者:中国牌照网";
            lblSuggAuthor_2.Visible = false;
            // 
            // lblPolicyAuthor_8
            // 
            lblPolicyAuthor_8.AutoSize = true;
            lblPolicyAuthor_8.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblPolicyAuthor_8.Location = new Point(534, 253);
            lblPolicyAuthor_8.Name = "lblPolicyAuthor_8";
            lblPolicyAuthor_8.Size = new Size(110, 20);
            lblPolicyAuthor_8.TabIndex = 33;
            lblPolicyAuthor_8.Text = "作者:中国牌照网";
            lblPolicyAuthor_8.Visible = false;
            // 
            // linkLblPolicy_8
            // 
            linkLblPolicy_8.AutoSize = true;
            linkLblPolicy_8.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLblPolicy_8.Location = new Point(89, 253);
            linkLblPolicy_8.Name = "linkLblPolicy_8";
            linkLblPolicy_8.Size = new Size(69, 20);
            linkLblPolicy_8.TabIndex = 32;
            linkLblPolicy_8.TabStop = true;
            linkLblPolicy_8.Text = "content1";
            linkLblPolicy_8.Visible = false;
            linkLblPolicy_8.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblPolicy_LinkClicked);
            // 
            // lblPolicyAuthor_2
            // 
            lblPolicyAuthor_2.AutoSize = true;
            lblPolicyAuthor_2.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblPolicyAuthor_2.Location = new Point(534, 85);
            lblPolicyAuthor_2.Name = "lblPolicyAuthor_2";
            lblPolicyAuthor_2.Size = new Size(110, 20);
            lblPolicyAuthor_2.TabIndex = 31;
            lblPolicyAuthor_2.Text = "作者:中国牌照网";
            lblPolicyAuthor_2.Visible = false;
            // 
            // lblPolicyAuthor_3
            // 
            lblPolicyAuthor_3.AutoSize = true;
            lblPolicyAuthor_3.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblPolicyAuthor_3.Location = new Point(534, 113);
            lblPolicyAuthor_3.Name = "lblPolicyAuthor_3";
            lblPolicyAuthor_3.Size = new Size(110, 20);
            lblPolicyAuthor_3.TabIndex = 30;
            lblPolicyAuthor_3.Text = "作者:中国牌照网";
            lblPolicyAuthor_3.Visible = false;
            // 
            // lblPolicyAuthor_4
            // 
            lblPolicyAuthor_4.AutoSize = true;
            lblPolicyAuthor_4.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblPolicyAuthor_4.Location = new Point(534, 141);
            lblPolicyAuthor_4.Name = "lblPolicyAuthor_4";
            lblPolicyAuthor_4.Size = new Size(110, 20);
            lblPolicyAuthor_4.TabIndex = 29;
            lblPolicyAuthor_4.Text = "作者:中国牌照网";
            lblPolicyAuthor_4.Visible = false;
            // 
            // lblPolicyAuthor_5
            // 
            lblPolicyAuthor_5.AutoSize = true;
            lblPolicyAuthor_5.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblPolicyAuthor_5.Location = new Point(534, 169);
            lblPolicyAuthor_5.Name = "lblPolicyAuthor_5";
            lblPolicyAuthor_5.Size = new Size(110, 20);
            lblPolicyAuthor_5.TabIndex = 28;
            lblPolicyAuthor_5.Text = "作者:中国牌照网";
            lblPolicyAuthor_5.Visible = false;
            // 
            // lblPolicyAuthor_6
            // 
            lblPolicyAuthor_6.AutoSize = true;
            lblPolicyAuthor_6.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblPolicyAuthor_6.Location = new Point(534, 197);
            lblPolicyAuthor_6.Name = "lblPolicyAuthor_6";
            lblPolicyAuthor_6.Size = new Size(110, 20);
            lblPolicyAuthor_6.TabIndex = 27;
            lblPolicyAuthor_6.Text = "作者:中国牌照网";
            lblPolicyAuthor_6.Visible = false;
            // 
            // lblPolicyAuthor_7
            // 
            lblPolicyAuthor_7.AutoSize = true;
            lblPolicyAuthor_7.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblPolicyAuthor_7.Location = new Point(534, 225);
            lblPolicyAuthor_7.Name = "lblPolicyAuthor_7";
            lblPolicyAuthor_7.Size = new Size(110, 20);
            lblPolicyAuthor_7.TabIndex = 26;
            lblPolicyAuthor_7.Text = "作者:中国牌照网";
            lblPolicyAuthor_7.Visible = false;
            // 
            // lblSuggAuthor_1
            // 
            lblSuggAuthor_1.AutoSize = true;
            lblSuggAuthor_1.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblSuggAuthor_1.Location = new Point(534, 383);
            lblSuggAuthor_1.Name = "lblSuggAuthor_1";
            lblSuggAuthor_1.Size = new Size(110, 20);
            lblSuggAuthor_1.TabIndex = 25;
            lblSuggAuthor_1.Text = "作者:中国牌照网";
            lblSuggAuthor_1.Visible = false;
            // 
            // lblPolicyAuthor_1
            // 
            lblPolicyAuthor_1.AutoSize = true;
            lblPolicyAuthor_1.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblPolicyAuthor_1.Location = new Point(534, 57);
            lblPolicyAuthor_1.Name = "lblPolicyAuthor_1";
            lblPolicyAuthor_1.Size = new Size(110, 20);
            lblPolicyAuthor_1.TabIndex = 24;
            lblPolicyAuthor_1.Text = "作者:中国牌照网";
            lblPolicyAuthor_1.Visible = false;
            // 
            // linkLblSugg_1
            // 
            linkLblSugg_1.AutoSize = true;
            linkLblSugg_1.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLblSugg_1.Location = new Point(89, 381);
            linkLblSugg_1.Name = "linkLblSugg_1";
            linkLblSugg_1.Size = new Size(69, 20);
            linkLblSugg_1.TabIndex = 22;
            linkLblSugg_1.TabStop = true;
            linkLblSugg_1.Text = "content1";
            linkLblSugg_1.Visible = false;
            linkLblSugg_1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblPolicy_LinkClicked);
            // 
            // linkLblSugg_2
            // 
            linkLblSugg_2.AutoSize = true;
            linkLblSugg_2.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLblSugg_2.Location = new Point(89, 409);
            linkLblSugg_2.Name = "linkLblSugg_2";
            linkLblSugg_2.Size = new Size(69, 20);
            linkLblSugg_2.TabIndex = 21;
            linkLblSugg_2.TabStop = true;
            linkLblSugg_2.Text = "content1";
            linkLblSugg_2.Visible = false;
            linkLblSugg_2.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblPolicy_LinkClicked);
            // 
            // linkLblPolicy_4
            // 
            linkLblPolicy_4.AutoSize = true;
            linkLblPolicy_4.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLblPolicy_4.Location = new Point(89, 141);
            linkLblPolicy_4.Name = "linkLblPolicy_4";
            linkLblPolicy_4.Size = new Size(69, 20);
            linkLblPolicy_4.TabIndex = 19;
            linkLblPolicy_4.TabStop = true;
            linkLblPolicy_4.Text = "content1";
            linkLblPolicy_4.Visible = false;
            linkLblPolicy_4.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblPolicy_LinkClicked);
            // 
            // linkLblPolicy_5
            // 
            linkLblPolicy_5.AutoSize = true;
            linkLblPolicy_5.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLblPolicy_5.Location = new Point(89, 169);
            linkLblPolicy_5.Name = "linkLblPolicy_5";
            linkLblPolicy_5.Size = new Size(69, 20);
            linkLblPolicy_5.TabIndex = 18;
            linkLblPolicy_5.TabStop = true;
            linkLblPolicy_5.Text = "content1";
            linkLblPolicy_5.Visible = false;
            linkLblPolicy_5.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblPolicy_LinkClicked);
            // 
            // linkLblPolicy_6
            // 
            linkLblPolicy_6.AutoSize = true;
            linkLblPolicy_6.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLblPolicy_6.Location = new Point(89, 197);
            linkLblPolicy_6.Name = "linkLblPolicy_6";
            linkLblPolicy_6.Size = new Size(69, 20);
            linkLblPolicy_6.TabIndex = 17;
            linkLblPolicy_6.TabStop = true;
            linkLblPolicy_6.Text = "content1";
            linkLblPolicy_6.Visible = false;
            linkLblPolicy_6.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblPolicy_LinkClicked);
            // 
            // linkLblPolicy_7
            // 
            linkLblPolicy_7.AutoSize = true;
            linkLblPolicy_7.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLblPolicy_7.Location = new Point(89, 225);
            linkLblPolicy_7.Name = "linkLblPolicy_7";
            linkLblPolicy_7.Size = new Size(69, 20);
            linkLblPolicy_7.TabIndex = 16;
            linkLblPolicy_7.TabStop = true;
            linkLblPolicy_7.Text = "content1";
            linkLblPolicy_7.Visible = false;
            linkLblPolicy_7.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblPolicy_LinkClicked);
            // 
            // linkLblPolicy_3
            // 
            linkLblPolicy_3.AutoSize = true;
            linkLblPolicy_3.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLblPolicy_3.Location = new Point(89, 113);
            linkLblPolicy_3.Name = "linkLblPolicy_3";
            linkLblPolicy_3.Size = new Size(69, 20);
            linkLblPolicy_3.TabIndex = 15;
            linkLblPolicy_3.TabStop = true;
            linkLblPolicy_3.Text = "content1";
            linkLblPolicy_3.Visible = false;
            linkLblPolicy_3.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblPolicy_LinkClicked);
            // 
            // linkLblPolicy_2
            // 
            linkLblPolicy_2.AutoSize = true;
            linkLblPolicy_2.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLblPolicy_2.Location = new Point(89, 85);
            linkLblPolicy_2.Name = "linkLblPolicy_2";
            linkLblPolicy_2.Size = new Size(69, 20);
            linkLblPolicy_2.TabIndex = 14;
            linkLblPolicy_2.TabStop = true;
            linkLblPolicy_2.Text = "content1";
            linkLblPolicy_2.Visible = false;
            linkLblPolicy_2.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblPolicy_LinkClicked);
            // 
            // linkLblPolicy_1
            // 
            linkLblPolicy_1.AutoSize = true;
            linkLblPolicy_1.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLblPolicy_1.Location = new Point(89, 57);
            linkLblPolicy_1.Name = "linkLblPolicy_1";
            linkLblPolicy_1.Size = new Size(253, 20);
            linkLblPolicy_1.TabIndex = 13;
            linkLblPolicy_1.TabStop = true;
            linkLblPolicy_1.Text = "上海汽车牌照额度拍卖全流程 11年新版";
            linkLblPolicy_1.Visible = false;
            linkLblPolicy_1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblPolicy_LinkClicked);
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label20.Location = new Point(34, 344);
            label20.Name = "label20";
            label20.Size = new Size(90, 22);
            label20.TabIndex = 12;
            label20.Text = "我们的建议";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label21.Location = new Point(34, 14);
            label21.Name = "label21";
            label21.Size = new Size(74, 22);
            label21.TabIndex = 11;
            label21.Text = "主流攻略";
            // 
            // panDataAnalysis
            // 
            panDataAnalysis.BackColor = Color.Transparent;
            panDataAnalysis.BackgroundImageLayout = ImageLayout.Stretch;
            panDataAnalysis.Controls.Add(tableLayoutPanel5);
            panDataAnalysis.Controls.Add(btnPrice_BidNumDetail);
            panDataAnalysis.Controls.Add(btnBidHistoryTrend);
            panDataAnalysis.Controls.Add(label28);
            panDataAnalysis.Controls.Add(label29);
            panDataAnalysis.Controls.Add(label30);
            panDataAnalysis.Controls.Add(label31);
            panDataAnalysis.Controls.Add(label25);
            panDataAnalysis.Controls.Add(label27);
            panDataAnalysis.Controls.Add(label26);
            panDataAnalysis.Controls.Add(label24);
            panDataAnalysis.Controls.Add(pictureBox3);
            panDataAnalysis.Controls.Add(pictureBox1);
            panDataAnalysis.Controls.Add(label22);
            panDataAnalysis.Controls.Add(label23);
            panDataAnalysis.Location = new Point(184, 116);
            panDataAnalysis.Name = "panDataAnalysis";
            panDataAnalysis.Size = new Size(750, 593);
            panDataAnalysis.TabIndex = 25;
            panDataAnalysis.Visible = false;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 3;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.Controls.Add(linkLblBuyTip1, 2, 0);
            tableLayoutPanel5.Controls.Add(pbxTipBuy2, 0, 0);
            tableLayoutPanel5.Controls.Add(lblBuyTip1, 1, 0);
            tableLayoutPanel5.Location = new Point(75, 282);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel5.Size = new Size(624, 27);
            tableLayoutPanel5.TabIndex = 30;
            // 
            // linkLblBuyTip1
            // 
            linkLblBuyTip1.Anchor = AnchorStyles.Left;
            linkLblBuyTip1.AutoSize = true;
            linkLblBuyTip1.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            linkLblBuyTip1.Location = new Point(527, 4);
            linkLblBuyTip1.Name = "linkLblBuyTip1";
            linkLblBuyTip1.Size = new Size(65, 19);
            linkLblBuyTip1.TabIndex = 28;
            linkLblBuyTip1.TabStop = true;
            linkLblBuyTip1.Text = "马上购买";
            linkLblBuyTip1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblBuyNow_LinkClicked);
            // 
            // pbxTipBuy2
            // 
            pbxTipBuy2.Anchor = AnchorStyles.Left;
            pbxTipBuy2.BackgroundImage = (Image)resources.GetObject("pbxTipBuy2.BackgroundImage");
            pbxTipBuy2.Location = new Point(3, 3);
            pbxTipBuy2.Name = "pbxTipBuy2";
            pbxTipBuy2.Size = new Size(20, 20);
            pbxTipBuy2.TabIndex = 29;
            pbxTipBuy2.TabStop = false;
            // 
            // lblBuyTip1
            // 
            lblBuyTip1.Anchor = AnchorStyles.Left;
            lblBuyTip1.AutoSize = true;
            lblBuyTip1.BackColor = Color.Transparent;
            lblBuyTip1.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            lblBuyTip1.ForeColor = Color.Blue;
            lblBuyTip1.Location = new Point(29, 4);
            lblBuyTip1.Name = "lblBuyTip1";
            lblBuyTip1.Size = new Size(492, 19);
            lblBuyTip1.TabIndex = 27;
            lblBuyTip1.Text = "注册版可查看近3年每月总体数据及2011年4月以来每月最后2分钟价格变化。";
            // 
            // btnPrice_BidNumDetail
            // 
            btnPrice_BidNumDetail.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnPrice_BidNumDetail.Location = new Point(615, 214);
            btnPrice_BidNumDetail.Name = "btnPrice_BidNumDetail";
            btnPrice_BidNumDetail.Size = new Size(85, 28);
            btnPrice_BidNumDetail.TabIndex = 26;
            btnPrice_BidNumDetail.Text = "查看大图";
            btnPrice_BidNumDetail.UseVisualStyleBackColor = true;
            btnPrice_BidNumDetail.Click += new EventHandler(btnPrice_BidNumDetail_Click);
            // 
            // btnBidHistoryTrend
            // 
            btnBidHistoryTrend.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnBidHistoryTrend.Location = new Point(615, 523);
            btnBidHistoryTrend.Name = "btnBidHistoryTrend";
            btnBidHistoryTrend.Size = new Size(85, 28);
            btnBidHistoryTrend.TabIndex = 25;
            btnBidHistoryTrend.Text = "查看分析";
            btnBidHistoryTrend.UseVisualStyleBackColor = true;
            btnBidHistoryTrend.Click += new EventHandler(btnBidHistoryTrend_Click);
            // 
            // label28
            // 
            label28.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label28.Location = new Point(506, 454);
            label28.Name = "label28";
            label28.Size = new Size(212, 60);
            label28.TabIndex = 22;
            label28.Text = "根据最后2分钟的价格上涨速度，您可以结合自己的出价所需时间选择合适的出价时间点和加价幅度。";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label29.Location = new Point(432, 470);
            label29.Name = "label29";
            label29.Size = new Size(68, 17);
            label29.TabIndex = 24;
            label29.Text = "有什么用：";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label30.Location = new Point(432, 400);
            label30.Name = "label30";
            label30.Size = new Size(56, 17);
            label30.TabIndex = 23;
            label30.Text = "是什么：";
            // 
            // label31
            // 
            label31.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label31.Location = new Point(504, 393);
            label31.Name = "label31";
            label31.Size = new Size(214, 46);
            label31.TabIndex = 21;
            label31.Text = "这张图告诉您每次拍卖时最低成交价随时间的波动趋势。";
            // 
            // label25
            // 
            label25.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label25.Location = new Point(501, 131);
            label25.Name = "label25";
            label25.Size = new Size(217, 72);
            label25.TabIndex = 17;
            label25.Text = "您可以在第一阶段即将结束时根据参拍人数对本次拍卖的最低成交价格有个大致的估算，并据此决定是否要参加此次竞拍。";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label27.Location = new Point(432, 161);
            label27.Name = "label27";
            label27.Size = new Size(68, 17);
            label27.TabIndex = 19;
            label27.Text = "有什么用：";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label26.Location = new Point(432, 87);
            label26.Name = "label26";
            label26.Size = new Size(56, 17);
            label26.TabIndex = 18;
            label26.Text = "是什么：";
            // 
            // label24
            // 
            label24.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label24.Location = new Point(498, 78);
            label24.Name = "label24";
            label24.Size = new Size(220, 56);
            label24.TabIndex = 16;
            label24.Text = "这张图告诉您最近三年历次拍卖时出价人数、最低成交价格的变化。";
            // 
            // pictureBox3
            // 
            pictureBox3.BackColor = SystemColors.AppWorkspace;
            pictureBox3.BackgroundImage = (Image)resources.GetObject("pictureBox3.BackgroundImage");
            pictureBox3.BorderStyle = BorderStyle.FixedSingle;
            pictureBox3.Location = new Point(39, 353);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(372, 226);
            pictureBox3.TabIndex = 15;
            pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = SystemColors.AppWorkspace;
            pictureBox1.BackgroundImage = (Image)resources.GetObject("pictureBox1.BackgroundImage");
            pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            pictureBox1.Location = new Point(38, 40);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(372, 223);
            pictureBox1.TabIndex = 13;
            pictureBox1.TabStop = false;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label22.Location = new Point(36, 323);
            label22.Name = "label22";
            label22.Size = new Size(250, 22);
            label22.TabIndex = 12;
            label22.Text = "选择合适的出价时间点和加价幅度";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label23.Location = new Point(34, 12);
            label23.Name = "label23";
            label23.Size = new Size(165, 22);
            label23.TabIndex = 11;
            label23.Text = "成交价格 vs 竞拍人数";
            // 
            // panAccelerator
            // 
            panAccelerator.BackColor = Color.Transparent;
            panAccelerator.Controls.Add(btnRunAccelerator);
            panAccelerator.Controls.Add(cbxAutoFocusMouseToSubmitVerifyCode);
            panAccelerator.Controls.Add(label87);
            panAccelerator.Controls.Add(pictureBox4);
            panAccelerator.Controls.Add(linkLblHowToPickMyAccelerator);
            panAccelerator.Controls.Add(btnAccelerateBSimulator);
            panAccelerator.Controls.Add(btnRunAccelerateB);
            panAccelerator.Controls.Add(label85);
            panAccelerator.Controls.Add(pbxTipBuy3);
            panAccelerator.Controls.Add(lblBuyTip2);
            panAccelerator.Controls.Add(btnAcceleratorPractise);
            panAccelerator.Controls.Add(btnSetQuickAdd);
            panAccelerator.Controls.Add(label41);
            panAccelerator.Controls.Add(label42);
            panAccelerator.Controls.Add(btnSetSafeLock);
            panAccelerator.Controls.Add(label39);
            panAccelerator.Controls.Add(label40);
            panAccelerator.Controls.Add(label37);
            panAccelerator.Controls.Add(label38);
            panAccelerator.Controls.Add(label33);
            panAccelerator.Location = new Point(184, 116);
            panAccelerator.Name = "panAccelerator";
            panAccelerator.Size = new Size(750, 593);
            panAccelerator.TabIndex = 26;
            panAccelerator.Visible = false;
            // 
            // btnRunAccelerator
            // 
            btnRunAccelerator.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnRunAccelerator.Location = new Point(360, 192);
            btnRunAccelerator.Name = "btnRunAccelerator";
            btnRunAccelerator.Size = new Size(112, 32);
            btnRunAccelerator.TabIndex = 14;
            btnRunAccelerator.Text = "启用加速器A";
            btnRunAccelerator.UseVisualStyleBackColor = true;
            btnRunAccelerator.Click += new EventHandler(btnRunAccelerator_Click);
            // 
            // cbxAutoFocusMouseToSubmitVerifyCode
            // 
            cbxAutoFocusMouseToSubmitVerifyCode.AutoSize = true;
            cbxAutoFocusMouseToSubmitVerifyCode.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            cbxAutoFocusMouseToSubmitVerifyCode.Location = new Point(193, 523);
            cbxAutoFocusMouseToSubmitVerifyCode.Name = "cbxAutoFocusMouseToSubmitVerifyCode";
            cbxAutoFocusMouseToSubmitVerifyCode.Size = new Size(462, 24);
            cbxAutoFocusMouseToSubmitVerifyCode.TabIndex = 40;
            cbxAutoFocusMouseToSubmitVerifyCode.Text = "检测到验证码窗口弹出后，自动将鼠标移动到“确定”按钮点击的位置";
            cbxAutoFocusMouseToSubmitVerifyCode.UseVisualStyleBackColor = true;
            cbxAutoFocusMouseToSubmitVerifyCode.CheckedChanged += new EventHandler(cbxAutoFocusMouseToSubmitVerifyCode_CheckedChanged);
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label87.Location = new Point(24, 523);
            label87.Name = "label87";
            label87.Size = new Size(122, 22);
            label87.TabIndex = 37;
            label87.Text = "验证码提交加速";
            // 
            // pictureBox4
            // 
            pictureBox4.BackgroundImage = (Image)resources.GetObject("pictureBox4.BackgroundImage");
            pictureBox4.Location = new Point(128, 373);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(20, 20);
            pictureBox4.TabIndex = 36;
            pictureBox4.TabStop = false;
            // 
            // linkLblHowToPickMyAccelerator
            // 
            linkLblHowToPickMyAccelerator.AutoSize = true;
            linkLblHowToPickMyAccelerator.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            linkLblHowToPickMyAccelerator.Location = new Point(149, 375);
            linkLblHowToPickMyAccelerator.Name = "linkLblHowToPickMyAccelerator";
            linkLblHowToPickMyAccelerator.Size = new Size(202, 22);
            linkLblHowToPickMyAccelerator.TabIndex = 35;
            linkLblHowToPickMyAccelerator.TabStop = true;
            linkLblHowToPickMyAccelerator.Text = "如何选择适合我的加速器？";
            linkLblHowToPickMyAccelerator.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblHowToPickMyAccelerator_LinkClicked);
            // 
            // btnAccelerateBSimulator
            // 
            btnAccelerateBSimulator.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnAccelerateBSimulator.Location = new Point(612, 312);
            btnAccelerateBSimulator.Name = "btnAccelerateBSimulator";
            btnAccelerateBSimulator.Size = new Size(112, 32);
            btnAccelerateBSimulator.TabIndex = 34;
            btnAccelerateBSimulator.Text = "模拟加速器B";
            btnAccelerateBSimulator.UseVisualStyleBackColor = true;
            btnAccelerateBSimulator.Click += new EventHandler(btnAccelerateBSimulator_Click);
            // 
            // btnRunAccelerateB
            // 
            btnRunAccelerateB.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnRunAccelerateB.Location = new Point(485, 312);
            btnRunAccelerateB.Name = "btnRunAccelerateB";
            btnRunAccelerateB.Size = new Size(112, 32);
            btnRunAccelerateB.TabIndex = 32;
            btnRunAccelerateB.Text = "启用加速器B";
            btnRunAccelerateB.UseVisualStyleBackColor = true;
            btnRunAccelerateB.Click += new EventHandler(btnRunAccelerateB_Click);
            // 
            // label85
            // 
            label85.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label85.Location = new Point(39, 46);
            label85.Name = "label85";
            label85.Size = new Size(692, 68);
            label85.TabIndex = 31;
            label85.Text = "    使用加速器的优势体现在三个方面：一是自动加价的幅度不仅限于+-300内，可以实现”挂起式“出价；二是预设策略自动出价，无需肉眼判断时间、无需点+300和出价按钮，到时间自动出价并弹出验证码；三是验证码输入后自动将鼠标移动到出价按钮。在秒杀阶段大幅减少出价时间，降低出错概率。";
            // 
            // pbxTipBuy3
            // 
            pbxTipBuy3.BackgroundImage = (Image)resources.GetObject("pbxTipBuy3.BackgroundImage");
            pbxTipBuy3.Location = new Point(405, 377);
            pbxTipBuy3.Name = "pbxTipBuy3";
            pbxTipBuy3.Size = new Size(20, 20);
            pbxTipBuy3.TabIndex = 30;
            pbxTipBuy3.TabStop = false;
            // 
            // lblBuyTip2
            // 
            lblBuyTip2.AutoSize = true;
            lblBuyTip2.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            lblBuyTip2.Location = new Point(426, 376);
            lblBuyTip2.Name = "lblBuyTip2";
            lblBuyTip2.Size = new Size(218, 22);
            lblBuyTip2.TabIndex = 24;
            lblBuyTip2.TabStop = true;
            lblBuyTip2.Text = "马上购买激活“加速器”功能";
            lblBuyTip2.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblBuyNow_LinkClicked);
            // 
            // btnAcceleratorPractise
            // 
            btnAcceleratorPractise.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnAcceleratorPractise.Location = new Point(485, 192);
            btnAcceleratorPractise.Name = "btnAcceleratorPractise";
            btnAcceleratorPractise.Size = new Size(112, 32);
            btnAcceleratorPractise.TabIndex = 22;
            btnAcceleratorPractise.Text = "模拟加速器A";
            btnAcceleratorPractise.UseVisualStyleBackColor = true;
            btnAcceleratorPractise.Click += new EventHandler(btnAcceleratorPractise_Click);
            // 
            // btnSetQuickAdd
            // 
            btnSetQuickAdd.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnSetQuickAdd.Location = new Point(612, 192);
            btnSetQuickAdd.Name = "btnSetQuickAdd";
            btnSetQuickAdd.Size = new Size(112, 32);
            btnSetQuickAdd.TabIndex = 20;
            btnSetQuickAdd.Text = "设置快速加价";
            btnSetQuickAdd.UseVisualStyleBackColor = true;
            btnSetQuickAdd.Click += new EventHandler(btnSetQuickAdd_Click);
            // 
            // label41
            // 
            label41.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label41.Location = new Point(35, 267);
            label41.Name = "label41";
            label41.Size = new Size(682, 45);
            label41.TabIndex = 21;
            label41.Text = "    针对新版国拍程序开发，自动在预设的时间（例如11:29:45）依次点击当前最低价+300按钮和出价按钮，用户只需在弹出窗口中输入验证码提交即可。支持国拍新版v7.2.7，仅限修改出价阶段使用。";
            // 
            // label42
            // 
            label42.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label42.Location = new Point(39, 242);
            label42.Name = "label42";
            label42.Size = new Size(94, 19);
            label42.TabIndex = 19;
            label42.Text = "加速器B";
            // 
            // btnSetSafeLock
            // 
            btnSetSafeLock.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnSetSafeLock.Location = new Point(662, 460);
            btnSetSafeLock.Name = "btnSetSafeLock";
            btnSetSafeLock.Size = new Size(62, 32);
            btnSetSafeLock.TabIndex = 17;
            btnSetSafeLock.Text = "设置";
            btnSetSafeLock.UseVisualStyleBackColor = true;
            btnSetSafeLock.Click += new EventHandler(btnSetSafeLock_Click);
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label39.Location = new Point(40, 466);
            label39.Name = "label39";
            label39.Size = new Size(597, 20);
            label39.TabIndex = 18;
            label39.Text = "为避免出错，您可以使用安全锁设置合理出价范围，超出范围的价格将在自动提交前弹出提示。";
            // 
            // label40
            // 
            label40.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label40.Location = new Point(24, 439);
            label40.Name = "label40";
            label40.Size = new Size(94, 19);
            label40.TabIndex = 16;
            label40.Text = "安全锁";
            // 
            // label37
            // 
            label37.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label37.Location = new Point(35, 147);
            label37.Name = "label37";
            label37.Size = new Size(696, 45);
            label37.TabIndex = 15;
            label37.Text = "    输入基准价格后，只需点一次鼠标即可在基准价格基础上+100-+900，自动完成出价并弹出验证码。自2011年使用至今，支持国拍新版v7.2.7，全程皆可使用。";
            // 
            // label38
            // 
            label38.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label38.Location = new Point(39, 122);
            label38.Name = "label38";
            label38.Size = new Size(94, 19);
            label38.TabIndex = 13;
            label38.Text = "加速器A";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label33.Location = new Point(24, 14);
            label33.Name = "label33";
            label33.Size = new Size(122, 22);
            label33.TabIndex = 11;
            label33.Text = "自助竞拍加速器";
            // 
            // panAgencyService
            // 
            panAgencyService.BackColor = Color.Transparent;
            panAgencyService.Controls.Add(pictureBox2);
            panAgencyService.Controls.Add(tableLayoutPanel7);
            panAgencyService.Controls.Add(tableLayoutPanel6);
            panAgencyService.Controls.Add(label53);
            panAgencyService.Controls.Add(label52);
            panAgencyService.Controls.Add(label51);
            panAgencyService.Controls.Add(label50);
            panAgencyService.Controls.Add(label16);
            panAgencyService.Controls.Add(label13);
            panAgencyService.Location = new Point(184, 116);
            panAgencyService.Name = "panAgencyService";
            panAgencyService.Size = new Size(750, 593);
            panAgencyService.TabIndex = 27;
            panAgencyService.Visible = false;
            // 
            // pictureBox2
            // 
            pictureBox2.BackgroundImageLayout = ImageLayout.Center;
            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(648, 490);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(56, 50);
            pictureBox2.TabIndex = 22;
            pictureBox2.TabStop = false;
            pictureBox2.Click += new EventHandler(picBtnBuyService_Click);
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.Anchor = AnchorStyles.Left;
            tableLayoutPanel7.ColumnCount = 4;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel7.Controls.Add(label54, 0, 0);
            tableLayoutPanel7.Controls.Add(label49, 1, 0);
            tableLayoutPanel7.Controls.Add(label70, 2, 0);
            tableLayoutPanel7.Controls.Add(picBtnBuyService, 3, 0);
            tableLayoutPanel7.Location = new Point(25, 486);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 1;
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel7.Size = new Size(637, 36);
            tableLayoutPanel7.TabIndex = 27;
            // 
            // label54
            // 
            label54.Anchor = AnchorStyles.Left;
            label54.AutoSize = true;
            label54.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label54.Location = new Point(3, 8);
            label54.Name = "label54";
            label54.Size = new Size(149, 19);
            label54.TabIndex = 16;
            label54.Text = "近四年累计竞拍成功率";
            // 
            // label49
            // 
            label49.Anchor = AnchorStyles.Left;
            label49.AutoSize = true;
            label49.Font = new Font("微软雅黑", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label49.ForeColor = Color.Red;
            label49.Location = new Point(158, 5);
            label49.Name = "label49";
            label49.Size = new Size(90, 26);
            label49.TabIndex = 20;
            label49.Text = "38.7%！";
            // 
            // label70
            // 
            label70.Anchor = AnchorStyles.Left;
            label70.AutoSize = true;
            label70.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label70.Location = new Point(254, 8);
            label70.Name = "label70";
            label70.Size = new Size(247, 19);
            label70.TabIndex = 21;
            label70.Text = "详细委托方案及近期服务记录马上点击";
            // 
            // picBtnBuyService
            // 
            picBtnBuyService.Anchor = AnchorStyles.Left;
            picBtnBuyService.BackgroundImageLayout = ImageLayout.Center;
            picBtnBuyService.Image = (Image)resources.GetObject("picBtnBuyService.Image");
            picBtnBuyService.Location = new Point(507, 4);
            picBtnBuyService.Name = "picBtnBuyService";
            picBtnBuyService.Size = new Size(115, 27);
            picBtnBuyService.TabIndex = 19;
            picBtnBuyService.TabStop = false;
            picBtnBuyService.Click += new EventHandler(picBtnBuyService_Click);
            picBtnBuyService.MouseEnter += new EventHandler(picBtnBuyService_MouseEnter);
            picBtnBuyService.MouseLeave += new EventHandler(picBtnBuyService_MouseLeave);
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 4;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 264f));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel6.Controls.Add(label89, 0, 9);
            tableLayoutPanel6.Controls.Add(label78, 3, 7);
            tableLayoutPanel6.Controls.Add(label79, 0, 7);
            tableLayoutPanel6.Controls.Add(label77, 0, 5);
            tableLayoutPanel6.Controls.Add(label76, 1, 2);
            tableLayoutPanel6.Controls.Add(label75, 1, 0);
            tableLayoutPanel6.Controls.Add(linkLblVisitRecommend, 2, 7);
            tableLayoutPanel6.Controls.Add(label46, 0, 0);
            tableLayoutPanel6.Controls.Add(label32, 0, 1);
            tableLayoutPanel6.Controls.Add(label47, 0, 2);
            tableLayoutPanel6.Controls.Add(label48, 0, 4);
            tableLayoutPanel6.Controls.Add(label17, 0, 6);
            tableLayoutPanel6.Controls.Add(label43, 0, 3);
            tableLayoutPanel6.Controls.Add(label45, 1, 6);
            tableLayoutPanel6.Controls.Add(label44, 1, 4);
            tableLayoutPanel6.Controls.Add(label86, 0, 8);
            tableLayoutPanel6.Controls.Add(label88, 1, 8);
            tableLayoutPanel6.Location = new Point(40, 91);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 10;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tableLayoutPanel6.Size = new Size(685, 231);
            tableLayoutPanel6.TabIndex = 26;
            // 
            // label89
            // 
            label89.AutoSize = true;
            tableLayoutPanel6.SetColumnSpan(label89, 4);
            label89.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label89.Location = new Point(3, 207);
            label89.Name = "label89";
            label89.Size = new Size(667, 20);
            label89.TabIndex = 31;
            label89.Text = "业内数一数二，各档套餐价格横向对比均更为实惠。老客户介绍及购买过拍牌助手的用户更可享受全额抵扣";
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label78.Location = new Point(493, 161);
            label78.Name = "label78";
            label78.Size = new Size(163, 20);
            label78.TabIndex = 27;
            label78.Text = "查看淘宝交易的评价记录";
            // 
            // label79
            // 
            label79.AutoSize = true;
            tableLayoutPanel6.SetColumnSpan(label79, 2);
            label79.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label79.Location = new Point(3, 161);
            label79.Name = "label79";
            label79.Size = new Size(408, 20);
            label79.TabIndex = 28;
            label79.Text = "场均值3.6倍。长期服务于南湖奔驰、西岭奥迪、北辰别克等4S店";
            // 
            // label77
            // 
            label77.AutoSize = true;
            tableLayoutPanel6.SetColumnSpan(label77, 4);
            label77.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label77.Location = new Point(3, 115);
            label77.Name = "label77";
            label77.Size = new Size(499, 20);
            label77.TabIndex = 27;
            label77.Text = "境相比，网络传输更快、更稳定。更有专用优化工具解决最后阶段网络拥堵问题";
            // 
            // label76
            // 
            label76.AutoSize = true;
            tableLayoutPanel6.SetColumnSpan(label76, 3);
            label76.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label76.Location = new Point(158, 46);
            label76.Name = "label76";
            label76.Size = new Size(513, 20);
            label76.TabIndex = 27;
            label76.Text = "蓝帆拍牌研究上海私车牌照拍卖规则多年，积累了大量的分析数据和实践经验，";
            // 
            // label75
            // 
            label75.AutoSize = true;
            tableLayoutPanel6.SetColumnSpan(label75, 3);
            label75.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label75.Location = new Point(158, 0);
            label75.Name = "label75";
            label75.Size = new Size(499, 20);
            label75.TabIndex = 9;
            label75.Text = "依托蓝帆软件强大的后台支持，我们能够减大幅缩短出价时间。您自己拍需要";
            // 
            // linkLblVisitRecommend
            // 
            linkLblVisitRecommend.AutoSize = true;
            linkLblVisitRecommend.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLblVisitRecommend.Location = new Point(422, 161);
            linkLblVisitRecommend.Name = "linkLblVisitRecommend";
            linkLblVisitRecommend.Size = new Size(65, 20);
            linkLblVisitRecommend.TabIndex = 23;
            linkLblVisitRecommend.TabStop = true;
            linkLblVisitRecommend.Text = "点击这里";
            linkLblVisitRecommend.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblVisitRecommend_LinkClicked);
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label46.Location = new Point(3, 0);
            label46.Name = "label46";
            label46.Size = new Size(121, 19);
            label46.TabIndex = 8;
            label46.Text = "过硬的软件支持：\r\n";
            // 
            // label32
            // 
            label32.AutoSize = true;
            tableLayoutPanel6.SetColumnSpan(label32, 4);
            label32.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label32.Location = new Point(3, 23);
            label32.Name = "label32";
            label32.Size = new Size(509, 20);
            label32.TabIndex = 4;
            label32.Text = "大概10秒的时间出价，而我们只需要3秒左右，因此我们可以确保在最后一刻出价";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label47.Location = new Point(3, 46);
            label47.Name = "label47";
            label47.Size = new Size(121, 19);
            label47.TabIndex = 9;
            label47.Text = "丰富的拍牌经验：\r\n";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label48.Location = new Point(3, 92);
            label48.Name = "label48";
            label48.Size = new Size(121, 19);
            label48.TabIndex = 10;
            label48.Text = "优越的网络条件：\r\n";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label17.Location = new Point(3, 138);
            label17.Name = "label17";
            label17.Size = new Size(149, 19);
            label17.TabIndex = 18;
            label17.Text = "值得信赖的服务记录：";
            // 
            // label43
            // 
            label43.AutoSize = true;
            tableLayoutPanel6.SetColumnSpan(label43, 4);
            label43.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label43.Location = new Point(3, 69);
            label43.Name = "label43";
            label43.Size = new Size(507, 20);
            label43.TabIndex = 5;
            label43.Text = "能基本估算出最后3分钟价格走势，出价的时间点和加价幅度把握更加专业、精准";
            // 
            // label45
            // 
            label45.AutoSize = true;
            tableLayoutPanel6.SetColumnSpan(label45, 3);
            label45.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label45.Location = new Point(158, 138);
            label45.Name = "label45";
            label45.Size = new Size(515, 20);
            label45.TabIndex = 17;
            label45.Text = "四年来1657笔代拍服务，累计成功率约38.7%，其中2014年成功率29.8%，高于市";
            // 
            // label44
            // 
            label44.AutoSize = true;
            tableLayoutPanel6.SetColumnSpan(label44, 3);
            label44.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label44.Location = new Point(158, 92);
            label44.Name = "label44";
            label44.Size = new Size(499, 20);
            label44.TabIndex = 6;
            label44.Text = "蓝帆拍牌选用电信级机房网络接入，网速可达千兆每秒，与您的家用互联网环";
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label86.Location = new Point(3, 184);
            label86.Name = "label86";
            label86.Size = new Size(121, 19);
            label86.TabIndex = 29;
            label86.Text = "实惠的代拍价格：";
            // 
            // label88
            // 
            label88.AutoSize = true;
            tableLayoutPanel6.SetColumnSpan(label88, 3);
            label88.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label88.Location = new Point(158, 184);
            label88.Name = "label88";
            label88.Size = new Size(513, 20);
            label88.TabIndex = 30;
            label88.Text = "我们从未投入任何广告，完全靠老用户的口碑传播。因此尽管成功率和服务质量在";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label53.Location = new Point(66, 426);
            label53.Name = "label53";
            label53.Size = new Size(597, 20);
            label53.TabIndex = 15;
            label53.Text = "委托服务费低于市场价15%。提供两种套餐按需选择。不押标书，淘宝交易，拍中确认后再付款";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label52.Location = new Point(65, 400);
            label52.Name = "label52";
            label52.Size = new Size(537, 20);
            label52.TabIndex = 14;
            label52.Text = "可设定最高可接受价格，如果超过这一价格我们将主动放弃竞拍，仅收取200元成本费";
            // 
            // label51
            // 
            label51.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label51.Location = new Point(66, 375);
            label51.Name = "label51";
            label51.Size = new Size(492, 20);
            label51.TabIndex = 13;
            label51.Text = "当月最低成交价上浮200元以内拍得牌照，拍不中不收取任何费用";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label50.Location = new Point(21, 349);
            label50.Name = "label50";
            label50.Size = new Size(186, 22);
            label50.TabIndex = 12;
            label50.Text = "我们为您给出的解决方案";
            // 
            // label16
            // 
            label16.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label16.Location = new Point(45, 42);
            label16.Name = "label16";
            label16.Size = new Size(667, 61);
            label16.TabIndex = 2;
            label16.Text = "      近期统计数据表明，平均每月十几万人竞拍七、八千张牌照，成功率不到8%。所以无经验的普通人很难做到以较低的价格拍中。那么为什么蓝帆拍牌可以保证较高的成功率以最低成交价拍得？";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label13.Location = new Point(21, 15);
            label13.Name = "label13";
            label13.Size = new Size(202, 22);
            label13.TabIndex = 1;
            label13.Text = "为什么要委托蓝帆拍牌？";
            // 
            // panRegister
            // 
            panRegister.BackColor = Color.Transparent;
            panRegister.Controls.Add(tableLayoutPanel10);
            panRegister.Controls.Add(tableLayoutPanel9);
            panRegister.Controls.Add(label60);
            panRegister.Controls.Add(label66);
            panRegister.Controls.Add(btnOnlineUpgrade);
            panRegister.Controls.Add(label67);
            panRegister.Controls.Add(txtMcieoe);
            panRegister.Controls.Add(txtGegr);
            panRegister.Controls.Add(btnOk);
            panRegister.Controls.Add(lbl1);
            panRegister.Controls.Add(linkLblEmail);
            panRegister.Controls.Add(linkLblWebsite);
            panRegister.Controls.Add(lbl3);
            panRegister.Controls.Add(label34);
            panRegister.Location = new Point(184, 116);
            panRegister.Name = "panRegister";
            panRegister.Size = new Size(750, 593);
            panRegister.TabIndex = 28;
            panRegister.Visible = false;
            // 
            // tableLayoutPanel10
            // 
            tableLayoutPanel10.ColumnCount = 5;
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel10.Controls.Add(label81, 2, 0);
            tableLayoutPanel10.Controls.Add(lbl2, 0, 0);
            tableLayoutPanel10.Controls.Add(lblCopyToClipboard, 1, 0);
            tableLayoutPanel10.Controls.Add(lbl4, 4, 0);
            tableLayoutPanel10.Controls.Add(linkLblBuyPage, 3, 0);
            tableLayoutPanel10.Location = new Point(66, 168);
            tableLayoutPanel10.Name = "tableLayoutPanel10";
            tableLayoutPanel10.RowCount = 1;
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel10.Size = new Size(579, 26);
            tableLayoutPanel10.TabIndex = 56;
            // 
            // label81
            // 
            label81.Anchor = AnchorStyles.Left;
            label81.AutoSize = true;
            label81.BackColor = Color.Transparent;
            label81.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label81.Location = new Point(234, 3);
            label81.Name = "label81";
            label81.Size = new Size(126, 20);
            label81.TabIndex = 58;
            label81.Text = ")，按照官方网站的";
            // 
            // lbl2
            // 
            lbl2.Anchor = AnchorStyles.Left;
            lbl2.AutoSize = true;
            lbl2.BackColor = Color.Transparent;
            lbl2.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lbl2.Location = new Point(3, 3);
            lbl2.Name = "lbl2";
            lbl2.Size = new Size(126, 20);
            lbl2.TabIndex = 39;
            lbl2.Text = "记录这个机器码后(";
            // 
            // lblCopyToClipboard
            // 
            lblCopyToClipboard.Anchor = AnchorStyles.Left;
            lblCopyToClipboard.AutoSize = true;
            lblCopyToClipboard.BackColor = Color.Transparent;
            lblCopyToClipboard.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lblCopyToClipboard.Location = new Point(135, 3);
            lblCopyToClipboard.Name = "lblCopyToClipboard";
            lblCopyToClipboard.Size = new Size(93, 20);
            lblCopyToClipboard.TabIndex = 57;
            lblCopyToClipboard.TabStop = true;
            lblCopyToClipboard.Text = "复制到剪贴板";
            lblCopyToClipboard.LinkClicked += new LinkLabelLinkClickedEventHandler(lblCopyToClipboard_LinkClicked);
            // 
            // lbl4
            // 
            lbl4.Anchor = AnchorStyles.Left;
            lbl4.AutoSize = true;
            lbl4.BackColor = Color.Transparent;
            lbl4.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lbl4.Location = new Point(437, 3);
            lbl4.Name = "lbl4";
            lbl4.Size = new Size(121, 20);
            lbl4.TabIndex = 43;
            lbl4.Text = "完成注册和购买。";
            // 
            // linkLblBuyPage
            // 
            linkLblBuyPage.Anchor = AnchorStyles.Left;
            linkLblBuyPage.AutoSize = true;
            linkLblBuyPage.BackColor = Color.Transparent;
            linkLblBuyPage.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            linkLblBuyPage.Location = new Point(366, 3);
            linkLblBuyPage.Name = "linkLblBuyPage";
            linkLblBuyPage.Size = new Size(65, 20);
            linkLblBuyPage.TabIndex = 34;
            linkLblBuyPage.TabStop = true;
            linkLblBuyPage.Text = "购买指导";
            linkLblBuyPage.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblBuyPage_LinkClicked);
            // 
            // tableLayoutPanel9
            // 
            tableLayoutPanel9.ColumnCount = 4;
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel9.Controls.Add(lblVersionInfo, 0, 0);
            tableLayoutPanel9.Controls.Add(lblExpirTime, 1, 0);
            tableLayoutPanel9.Controls.Add(linkLblRegiDiffer, 3, 0);
            tableLayoutPanel9.Location = new Point(64, 51);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 1;
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel9.Size = new Size(579, 26);
            tableLayoutPanel9.TabIndex = 55;
            // 
            // lblVersionInfo
            // 
            lblVersionInfo.Anchor = AnchorStyles.Left;
            lblVersionInfo.AutoSize = true;
            lblVersionInfo.BackColor = Color.Transparent;
            lblVersionInfo.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lblVersionInfo.Location = new Point(3, 3);
            lblVersionInfo.Name = "lblVersionInfo";
            lblVersionInfo.Size = new Size(233, 20);
            lblVersionInfo.TabIndex = 52;
            lblVersionInfo.Text = "您正在使用的是试用版，到期时间：";
            // 
            // lblExpirTime
            // 
            lblExpirTime.Anchor = AnchorStyles.Left;
            lblExpirTime.AutoSize = true;
            lblExpirTime.Font = new Font("Arial", 12f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte)0);
            lblExpirTime.ForeColor = Color.Red;
            lblExpirTime.Location = new Point(242, 4);
            lblExpirTime.Name = "lblExpirTime";
            lblExpirTime.Size = new Size(89, 18);
            lblExpirTime.TabIndex = 53;
            lblExpirTime.Text = "2099-11-12";
            // 
            // linkLblRegiDiffer
            // 
            linkLblRegiDiffer.Anchor = AnchorStyles.Left;
            linkLblRegiDiffer.AutoSize = true;
            linkLblRegiDiffer.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            linkLblRegiDiffer.Location = new Point(357, 3);
            linkLblRegiDiffer.Name = "linkLblRegiDiffer";
            linkLblRegiDiffer.Size = new Size(205, 20);
            linkLblRegiDiffer.TabIndex = 54;
            linkLblRegiDiffer.TabStop = true;
            linkLblRegiDiffer.Text = "注册版和试用版的差异是什么？";
            linkLblRegiDiffer.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel2_LinkClicked);
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label60.Location = new Point(35, 22);
            label60.Name = "label60";
            label60.Size = new Size(74, 22);
            label60.TabIndex = 51;
            label60.Text = "当前版本";
            // 
            // label66
            // 
            label66.BackColor = Color.Transparent;
            label66.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label66.Location = new Point(130, 462);
            label66.Name = "label66";
            label66.Size = new Size(332, 24);
            label66.TabIndex = 50;
            label66.Text = "一键式在线升级服务，投标数据分析实时更新";
            // 
            // btnOnlineUpgrade
            // 
            btnOnlineUpgrade.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnOnlineUpgrade.Location = new Point(602, 460);
            btnOnlineUpgrade.Name = "btnOnlineUpgrade";
            btnOnlineUpgrade.Size = new Size(102, 30);
            btnOnlineUpgrade.TabIndex = 49;
            btnOnlineUpgrade.Text = "检测新版本";
            btnOnlineUpgrade.TextAlign = ContentAlignment.TopCenter;
            btnOnlineUpgrade.UseVisualStyleBackColor = true;
            btnOnlineUpgrade.Click += new EventHandler(btnOnlineUpgrade_Click);
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label67.Location = new Point(35, 462);
            label67.Name = "label67";
            label67.Size = new Size(74, 22);
            label67.TabIndex = 48;
            label67.Text = "在线升级";
            // 
            // txtMcieoe
            // 
            txtMcieoe.BackColor = SystemColors.Info;
            txtMcieoe.BorderStyle = BorderStyle.None;
            txtMcieoe.Font = new Font("Arial Black", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            txtMcieoe.Location = new Point(205, 136);
            txtMcieoe.Multiline = true;
            txtMcieoe.Name = "txtMcieoe";
            txtMcieoe.ReadOnly = true;
            txtMcieoe.Size = new Size(499, 22);
            txtMcieoe.TabIndex = 33;
            txtMcieoe.TabStop = false;
            txtMcieoe.TextAlign = HorizontalAlignment.Center;
            // 
            // txtGegr
            // 
            txtGegr.BackColor = SystemColors.Info;
            txtGegr.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtGegr.Location = new Point(71, 246);
            txtGegr.MaxLength = 1024;
            txtGegr.Multiline = true;
            txtGegr.Name = "txtGegr";
            txtGegr.Size = new Size(633, 145);
            txtGegr.TabIndex = 42;
            // 
            // btnOk
            // 
            btnOk.BackColor = Color.Transparent;
            btnOk.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnOk.Location = new Point(602, 396);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(102, 30);
            btnOk.TabIndex = 40;
            btnOk.Text = "马上注册";
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // lbl1
            // 
            lbl1.BackColor = Color.Transparent;
            lbl1.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lbl1.Location = new Point(68, 137);
            lbl1.Name = "lbl1";
            lbl1.Size = new Size(136, 24);
            lbl1.TabIndex = 38;
            lbl1.Text = "您的本机机器码为";
            // 
            // linkLblEmail
            // 
            linkLblEmail.BackColor = Color.Transparent;
            linkLblEmail.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            linkLblEmail.Location = new Point(166, 397);
            linkLblEmail.Name = "linkLblEmail";
            linkLblEmail.Size = new Size(73, 24);
            linkLblEmail.TabIndex = 37;
            linkLblEmail.TabStop = true;
            linkLblEmail.Text = "电子邮件";
            linkLblEmail.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblEmail_LinkClicked);
            // 
            // linkLblWebsite
            // 
            linkLblWebsite.BackColor = Color.Transparent;
            linkLblWebsite.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            linkLblWebsite.Location = new Point(69, 397);
            linkLblWebsite.Name = "linkLblWebsite";
            linkLblWebsite.Size = new Size(94, 29);
            linkLblWebsite.TabIndex = 36;
            linkLblWebsite.TabStop = true;
            linkLblWebsite.Text = "官方网站";
            linkLblWebsite.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblWebsite_LinkClicked);
            // 
            // lbl3
            // 
            lbl3.BackColor = Color.Transparent;
            lbl3.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lbl3.Location = new Point(68, 200);
            lbl3.Name = "lbl3";
            lbl3.Size = new Size(649, 43);
            lbl3.TabIndex = 35;
            lbl3.Text = "如果您已经收到注册码，请在下面的方框中输入后点击确定。注册成功后可以在本机享有所有功能和服务。如果您有疑问或其它需要，请来信和我们联系。";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label34.Location = new Point(34, 105);
            label34.Name = "label34";
            label34.Size = new Size(74, 22);
            label34.TabIndex = 11;
            label34.Text = "注册购买";
            // 
            // picSplitter
            // 
            picSplitter.BackgroundImage = (Image)resources.GetObject("picSplitter.BackgroundImage");
            picSplitter.Location = new Point(181, 176);
            picSplitter.Name = "picSplitter";
            picSplitter.Size = new Size(3, 459);
            picSplitter.TabIndex = 29;
            picSplitter.TabStop = false;
            // 
            // panel1
            // 
            panel1.BackgroundImage = (Image)resources.GetObject("panel1.BackgroundImage");
            panel1.Controls.Add(lblVersion);
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(933, 116);
            panel1.TabIndex = 30;
            // 
            // lblVersion
            // 
            lblVersion.AutoSize = true;
            lblVersion.BackColor = Color.Transparent;
            lblVersion.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblVersion.Location = new Point(673, 49);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(73, 17);
            lblVersion.TabIndex = 0;
            lblVersion.Text = "版本号：1.0";
            // 
            // ctxRightMenu
            // 
            ctxRightMenu.Items.AddRange(new ToolStripItem[] {
                首页ToolStripMenuItem,
                竞拍攻略ToolStripMenuItem,
                竞拍模拟练习ToolStripMenuItem,
                近期数据分析ToolStripMenuItem,
                出价策略验证ToolStripMenuItem,
                自助竞拍加速器ToolStripMenuItem,
                竞拍网络优化ToolStripMenuItem,
                代理竞拍服务ToolStripMenuItem,
                购买升级ToolStripMenuItem,
                在线升级ToolStripMenuItem,
                ctxRightMenu_QA,
                关于我们ToolStripMenuItem,
                退出ToolStripMenuItem});
            ctxRightMenu.Name = "ctxRightMenu";
            ctxRightMenu.Size = new Size(161, 290);
            // 
            // 首页ToolStripMenuItem
            // 
            首页ToolStripMenuItem.Name = "首页ToolStripMenuItem";
            首页ToolStripMenuItem.Size = new Size(160, 22);
            首页ToolStripMenuItem.Text = "首页";
            首页ToolStripMenuItem.Click += new EventHandler(btnHome_Click);
            // 
            // 竞拍攻略ToolStripMenuItem
            // 
            竞拍攻略ToolStripMenuItem.Name = "竞拍攻略ToolStripMenuItem";
            竞拍攻略ToolStripMenuItem.Size = new Size(160, 22);
            竞拍攻略ToolStripMenuItem.Text = "竞拍攻略";
            竞拍攻略ToolStripMenuItem.Click += new EventHandler(btnStrategy_Click);
            // 
            // 竞拍模拟练习ToolStripMenuItem
            // 
            竞拍模拟练习ToolStripMenuItem.Name = "竞拍模拟练习ToolStripMenuItem";
            竞拍模拟练习ToolStripMenuItem.Size = new Size(160, 22);
            竞拍模拟练习ToolStripMenuItem.Text = "模拟练习";
            竞拍模拟练习ToolStripMenuItem.Click += new EventHandler(btnPractise_Click);
            // 
            // 近期数据分析ToolStripMenuItem
            // 
            近期数据分析ToolStripMenuItem.Name = "近期数据分析ToolStripMenuItem";
            近期数据分析ToolStripMenuItem.Size = new Size(160, 22);
            近期数据分析ToolStripMenuItem.Text = "近期数据分析";
            近期数据分析ToolStripMenuItem.Click += new EventHandler(btnDataAnalysis_Click);
            // 
            // 出价策略验证ToolStripMenuItem
            // 
            出价策略验证ToolStripMenuItem.Name = "出价策略验证ToolStripMenuItem";
            出价策略验证ToolStripMenuItem.Size = new Size(160, 22);
            出价策略验证ToolStripMenuItem.Text = "出价策略验证";
            出价策略验证ToolStripMenuItem.Click += new EventHandler(btnVerifyStrategy_Click);
            // 
            // 自助竞拍加速器ToolStripMenuItem
            // 
            自助竞拍加速器ToolStripMenuItem.Name = "自助竞拍加速器ToolStripMenuItem";
            自助竞拍加速器ToolStripMenuItem.Size = new Size(160, 22);
            自助竞拍加速器ToolStripMenuItem.Text = "自助竞拍加速器";
            自助竞拍加速器ToolStripMenuItem.Click += new EventHandler(btnAccelerator_Click);
            // 
            // 竞拍网络优化ToolStripMenuItem
            // 
            竞拍网络优化ToolStripMenuItem.Name = "竞拍网络优化ToolStripMenuItem";
            竞拍网络优化ToolStripMenuItem.Size = new Size(160, 22);
            竞拍网络优化ToolStripMenuItem.Text = "竞拍网络优化";
            竞拍网络优化ToolStripMenuItem.Click += new EventHandler(btnNetOptimize_Click);
            // 
            // 代理竞拍服务ToolStripMenuItem
            // 
            代理竞拍服务ToolStripMenuItem.Name = "代理竞拍服务ToolStripMenuItem";
            代理竞拍服务ToolStripMenuItem.Size = new Size(160, 22);
            代理竞拍服务ToolStripMenuItem.Text = "代理竞拍服务";
            代理竞拍服务ToolStripMenuItem.Click += new EventHandler(btnAgencyService_Click);
            // 
            // 购买升级ToolStripMenuItem
            // 
            购买升级ToolStripMenuItem.Name = "购买升级ToolStripMenuItem";
            购买升级ToolStripMenuItem.Size = new Size(160, 22);
            购买升级ToolStripMenuItem.Text = "我要购买注册";
            购买升级ToolStripMenuItem.Click += new EventHandler(btnRegister_Click);
            // 
            // 在线升级ToolStripMenuItem
            // 
            在线升级ToolStripMenuItem.Name = "在线升级ToolStripMenuItem";
            在线升级ToolStripMenuItem.Size = new Size(160, 22);
            在线升级ToolStripMenuItem.Text = "在线升级";
            在线升级ToolStripMenuItem.Click += new EventHandler(btnOnlineUpgrade_Click);
            // 
            // ctxRightMenu_QA
            // 
            ctxRightMenu_QA.Name = "ctxRightMenu_QA";
            ctxRightMenu_QA.Size = new Size(160, 22);
            ctxRightMenu_QA.Text = "常见问题";
            ctxRightMenu_QA.Click += new EventHandler(ctxRightMenu_QA_Click);
            // 
            // 关于我们ToolStripMenuItem
            // 
            关于我们ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                rightMenuWebSite,
                rightMenuEmail,
                rightMenuTaoBao,
                rightMenuMainProds});
            关于我们ToolStripMenuItem.Name = "关于我们ToolStripMenuItem";
            关于我们ToolStripMenuItem.Size = new Size(160, 22);
            关于我们ToolStripMenuItem.Text = "联系我们";
            // 
            // rightMenuWebSite
            // 
            rightMenuWebSite.Name = "rightMenuWebSite";
            rightMenuWebSite.Size = new Size(136, 22);
            rightMenuWebSite.Text = "官方网站";
            rightMenuWebSite.Click += new EventHandler(rightMenuWebSite_Click);
            // 
            // rightMenuEmail
            // 
            rightMenuEmail.Name = "rightMenuEmail";
            rightMenuEmail.Size = new Size(136, 22);
            rightMenuEmail.Text = "电子邮箱";
            rightMenuEmail.Click += new EventHandler(rightMenuEmail_Click);
            // 
            // rightMenuTaoBao
            // 
            rightMenuTaoBao.Name = "rightMenuTaoBao";
            rightMenuTaoBao.Size = new Size(136, 22);
            rightMenuTaoBao.Text = "淘宝直销店";
            rightMenuTaoBao.Click += new EventHandler(rightMenuTaoBao_Click);
            // 
            // rightMenuMainProds
            // 
            rightMenuMainProds.Name = "rightMenuMainProds";
            rightMenuMainProds.Size = new Size(136, 22);
            rightMenuMainProds.Text = "主要产品";
            rightMenuMainProds.Click += new EventHandler(rightMenuMainProds_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            退出ToolStripMenuItem.Size = new Size(160, 22);
            退出ToolStripMenuItem.Text = "退出";
            退出ToolStripMenuItem.Click += new EventHandler(btnQuit_Click);
            // 
            // btnSimulation
            // 
            btnSimulation.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnSimulation.Location = new Point(566, 147);
            btnSimulation.Name = "btnSimulation";
            btnSimulation.Size = new Size(90, 32);
            btnSimulation.TabIndex = 2;
            btnSimulation.Text = "开始练习";
            btnSimulation.UseVisualStyleBackColor = true;
            btnSimulation.Click += new EventHandler(btnSimulation_Click);
            // 
            // label11
            // 
            label11.BackColor = Color.Transparent;
            label11.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label11.Location = new Point(64, 289);
            label11.Name = "label11";
            label11.Size = new Size(94, 19);
            label11.TabIndex = 3;
            label11.Text = "练习情况评估";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label14.Location = new Point(34, 15);
            label14.Name = "label14";
            label14.Size = new Size(106, 22);
            label14.TabIndex = 10;
            label14.Text = "竞拍模拟练习";
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label3.Location = new Point(64, 71);
            label3.Name = "label3";
            label3.Size = new Size(94, 29);
            label3.TabIndex = 11;
            label3.Text = "模拟竞拍";
            // 
            // label15
            // 
            label15.BackColor = Color.Transparent;
            label15.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label15.Location = new Point(60, 317);
            label15.Name = "label15";
            label15.Size = new Size(673, 49);
            label15.TabIndex = 12;
            label15.Text = "       全面评估模拟练习情况，迅速突破薄弱环节，提高出价准确性。准确掌握自己出价所需时间，选择出价时间点不再盲目。";
            // 
            // btnPractiseEvaluation
            // 
            btnPractiseEvaluation.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnPractiseEvaluation.Location = new Point(566, 364);
            btnPractiseEvaluation.Name = "btnPractiseEvaluation";
            btnPractiseEvaluation.Size = new Size(90, 32);
            btnPractiseEvaluation.TabIndex = 4;
            btnPractiseEvaluation.Text = "练习评估";
            btnPractiseEvaluation.UseVisualStyleBackColor = true;
            btnPractiseEvaluation.Click += new EventHandler(btnPractiseEvaluation_Click);
            // 
            // label35
            // 
            label35.BackColor = Color.Transparent;
            label35.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label35.Location = new Point(90, 155);
            label35.Name = "label35";
            label35.Size = new Size(73, 21);
            label35.TabIndex = 16;
            label35.Text = "模拟期数";
            // 
            // cbxSimulateItem
            // 
            cbxSimulateItem.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            cbxSimulateItem.FormattingEnabled = true;
            cbxSimulateItem.Location = new Point(159, 153);
            cbxSimulateItem.Name = "cbxSimulateItem";
            cbxSimulateItem.Size = new Size(98, 25);
            cbxSimulateItem.TabIndex = 17;
            cbxSimulateItem.Text = "默认";
            cbxSimulateItem.SelectedIndexChanged += new EventHandler(cbxSimulateItem_SelectedIndexChanged);
            // 
            // lblSimulateStartTime
            // 
            lblSimulateStartTime.BackColor = Color.Transparent;
            lblSimulateStartTime.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblSimulateStartTime.Location = new Point(325, 152);
            lblSimulateStartTime.Name = "lblSimulateStartTime";
            lblSimulateStartTime.Size = new Size(73, 21);
            lblSimulateStartTime.TabIndex = 18;
            lblSimulateStartTime.Text = "开始时间";
            lblSimulateStartTime.Visible = false;
            // 
            // cbxSimulateStartTime
            // 
            cbxSimulateStartTime.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            cbxSimulateStartTime.FormattingEnabled = true;
            cbxSimulateStartTime.Items.AddRange(new object[] {
                "10时55分",
                "11时00分",
                "11时05分",
                "11时10分",
                "11时15分",
                "11时20分",
                "11时25分",
                "11时26分",
                "11时27分",
                "11时28分",
                "11时29分",
                "14时25分",
                "14时30分",
                "14时35分",
                "14时40分",
                "14时45分",
                "14时50分",
                "14时55分",
                "14时56分",
                "14时57分",
                "14时58分",
                "14时59分"});
            cbxSimulateStartTime.Location = new Point(404, 152);
            cbxSimulateStartTime.Name = "cbxSimulateStartTime";
            cbxSimulateStartTime.Size = new Size(98, 25);
            cbxSimulateStartTime.TabIndex = 19;
            cbxSimulateStartTime.Text = "默认";
            cbxSimulateStartTime.Visible = false;
            // 
            // label10
            // 
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label10.Location = new Point(60, 95);
            label10.Name = "label10";
            label10.Size = new Size(667, 50);
            label10.TabIndex = 1;
            label10.Text = "       完全真实地模拟竞拍过程，并记录自己的出价所需时间。通过练习熟悉拍卖程序，有效提高出价速度，减少不必要的紧张和失误，提高中标概率。测试帐号：test0001，密码：1234。";
            // 
            // lblBuyTip3
            // 
            lblBuyTip3.Anchor = AnchorStyles.Left;
            lblBuyTip3.AutoSize = true;
            lblBuyTip3.BackColor = Color.Transparent;
            lblBuyTip3.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            lblBuyTip3.ForeColor = Color.Blue;
            lblBuyTip3.Location = new Point(29, 6);
            lblBuyTip3.Name = "lblBuyTip3";
            lblBuyTip3.Size = new Size(373, 19);
            lblBuyTip3.TabIndex = 20;
            lblBuyTip3.Text = "注册版每月更新真实拍牌数据，可任意选择开始练习时间。";
            // 
            // panPractise
            // 
            panPractise.BackColor = Color.Transparent;
            panPractise.Controls.Add(cbxHidePractiseResult);
            panPractise.Controls.Add(tableLayoutPanel4);
            panPractise.Controls.Add(label10);
            panPractise.Controls.Add(cbxSimulateStartTime);
            panPractise.Controls.Add(lblSimulateStartTime);
            panPractise.Controls.Add(cbxSimulateItem);
            panPractise.Controls.Add(label35);
            panPractise.Controls.Add(btnPractiseEvaluation);
            panPractise.Controls.Add(label15);
            panPractise.Controls.Add(label3);
            panPractise.Controls.Add(label14);
            panPractise.Controls.Add(label11);
            panPractise.Controls.Add(btnSimulation);
            panPractise.Location = new Point(185, 116);
            panPractise.Name = "panPractise";
            panPractise.Size = new Size(750, 593);
            panPractise.TabIndex = 22;
            panPractise.Visible = false;
            // 
            // cbxHidePractiseResult
            // 
            cbxHidePractiseResult.AutoSize = true;
            cbxHidePractiseResult.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            cbxHidePractiseResult.Location = new Point(91, 371);
            cbxHidePractiseResult.Name = "cbxHidePractiseResult";
            cbxHidePractiseResult.Size = new Size(294, 24);
            cbxHidePractiseResult.TabIndex = 24;
            cbxHidePractiseResult.Text = "始终记录练习结果，每次出价后不弹出提示";
            cbxHidePractiseResult.UseVisualStyleBackColor = true;
            cbxHidePractiseResult.CheckedChanged += new EventHandler(cbxHidePractiseResult_CheckedChanged);
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.Controls.Add(pbxTipBuy1, 0, 0);
            tableLayoutPanel4.Controls.Add(linkLblBuyTip3, 2, 0);
            tableLayoutPanel4.Controls.Add(lblBuyTip3, 1, 0);
            tableLayoutPanel4.Location = new Point(94, 194);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel4.Size = new Size(495, 32);
            tableLayoutPanel4.TabIndex = 23;
            // 
            // pbxTipBuy1
            // 
            pbxTipBuy1.Anchor = AnchorStyles.Left;
            pbxTipBuy1.BackgroundImage = (Image)resources.GetObject("pbxTipBuy1.BackgroundImage");
            pbxTipBuy1.Location = new Point(3, 6);
            pbxTipBuy1.Name = "pbxTipBuy1";
            pbxTipBuy1.Size = new Size(20, 20);
            pbxTipBuy1.TabIndex = 22;
            pbxTipBuy1.TabStop = false;
            // 
            // linkLblBuyTip3
            // 
            linkLblBuyTip3.Anchor = AnchorStyles.Left;
            linkLblBuyTip3.AutoSize = true;
            linkLblBuyTip3.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            linkLblBuyTip3.Location = new Point(408, 6);
            linkLblBuyTip3.Name = "linkLblBuyTip3";
            linkLblBuyTip3.Size = new Size(65, 19);
            linkLblBuyTip3.TabIndex = 21;
            linkLblBuyTip3.TabStop = true;
            linkLblBuyTip3.Text = "马上购买";
            linkLblBuyTip3.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblBuyNow_LinkClicked);
            // 
            // panVerifyStrategy
            // 
            panVerifyStrategy.BackColor = Color.Transparent;
            panVerifyStrategy.BackgroundImageLayout = ImageLayout.Stretch;
            panVerifyStrategy.Controls.Add(dGridVerifyStrategyResult);
            panVerifyStrategy.Controls.Add(flowLayoutVerifyResult);
            panVerifyStrategy.Controls.Add(btnCalcVerifyStrategyResult);
            panVerifyStrategy.Controls.Add(lblVerifyStrategyTip);
            panVerifyStrategy.Controls.Add(flowLayoutPanel1);
            panVerifyStrategy.Controls.Add(pbxTipBuy4);
            panVerifyStrategy.Controls.Add(linkLblBuy_VerifyStrategy);
            panVerifyStrategy.Controls.Add(label91);
            panVerifyStrategy.Controls.Add(label100);
            panVerifyStrategy.Location = new Point(185, 116);
            panVerifyStrategy.Name = "panVerifyStrategy";
            panVerifyStrategy.Size = new Size(750, 593);
            panVerifyStrategy.TabIndex = 31;
            panVerifyStrategy.Visible = false;
            // 
            // dGridVerifyStrategyResult
            // 
            dGridVerifyStrategyResult.AllowUserToAddRows = false;
            dGridVerifyStrategyResult.AllowUserToResizeColumns = false;
            dGridVerifyStrategyResult.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dGridVerifyStrategyResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dGridVerifyStrategyResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dGridVerifyStrategyResult.Columns.AddRange(new DataGridViewColumn[] {
                Column5,
                Column6,
                firstPriceDrawBack,
                Column7});
            dGridVerifyStrategyResult.Location = new Point(46, 201);
            dGridVerifyStrategyResult.Name = "dGridVerifyStrategyResult";
            dGridVerifyStrategyResult.RowHeadersVisible = false;
            dGridVerifyStrategyResult.RowTemplate.Height = 23;
            dGridVerifyStrategyResult.ScrollBars = ScrollBars.Vertical;
            dGridVerifyStrategyResult.Size = new Size(681, 380);
            dGridVerifyStrategyResult.TabIndex = 14;
            // 
            // Column5
            // 
            Column5.DataPropertyName = "itemName";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Column5.DefaultCellStyle = dataGridViewCellStyle2;
            Column5.HeaderText = "期数";
            Column5.Name = "Column5";
            Column5.Width = 95;
            // 
            // Column6
            // 
            Column6.DataPropertyName = "lowestPrice";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Column6.DefaultCellStyle = dataGridViewCellStyle3;
            Column6.HeaderText = "最低成交价";
            Column6.Name = "Column6";
            Column6.Width = 105;
            // 
            // firstPriceDrawBack
            // 
            firstPriceDrawBack.DataPropertyName = "lowestPriceBidTime";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            firstPriceDrawBack.DefaultCellStyle = dataGridViewCellStyle4;
            firstPriceDrawBack.HeaderText = "最低成交价出价时间";
            firstPriceDrawBack.Name = "firstPriceDrawBack";
            firstPriceDrawBack.Width = 155;
            // 
            // Column7
            // 
            Column7.DataPropertyName = "verifyResult";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Column7.DefaultCellStyle = dataGridViewCellStyle5;
            Column7.HeaderText = "该策略投标结果";
            Column7.Name = "Column7";
            Column7.Width = 322;
            // 
            // flowLayoutVerifyResult
            // 
            flowLayoutVerifyResult.Controls.Add(label94);
            flowLayoutVerifyResult.Controls.Add(lblVerifyStrategyResult);
            flowLayoutVerifyResult.Location = new Point(46, 174);
            flowLayoutVerifyResult.Name = "flowLayoutVerifyResult";
            flowLayoutVerifyResult.Size = new Size(445, 26);
            flowLayoutVerifyResult.TabIndex = 35;
            flowLayoutVerifyResult.Visible = false;
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label94.Location = new Point(0, 0);
            label94.Margin = new Padding(0);
            label94.Name = "label94";
            label94.Size = new Size(79, 19);
            label94.TabIndex = 22;
            label94.Text = "验证结论：";
            // 
            // lblVerifyStrategyResult
            // 
            lblVerifyStrategyResult.AutoSize = true;
            lblVerifyStrategyResult.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            lblVerifyStrategyResult.Location = new Point(79, 0);
            lblVerifyStrategyResult.Margin = new Padding(0);
            lblVerifyStrategyResult.Name = "lblVerifyStrategyResult";
            lblVerifyStrategyResult.Size = new Size(242, 19);
            lblVerifyStrategyResult.TabIndex = 23;
            lblVerifyStrategyResult.Text = "该策略在历届拍卖中的成功率是xxx%";
            // 
            // btnCalcVerifyStrategyResult
            // 
            btnCalcVerifyStrategyResult.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnCalcVerifyStrategyResult.Location = new Point(620, 140);
            btnCalcVerifyStrategyResult.Name = "btnCalcVerifyStrategyResult";
            btnCalcVerifyStrategyResult.Size = new Size(103, 32);
            btnCalcVerifyStrategyResult.TabIndex = 15;
            btnCalcVerifyStrategyResult.Text = "验证该策略";
            btnCalcVerifyStrategyResult.UseVisualStyleBackColor = true;
            btnCalcVerifyStrategyResult.Click += new EventHandler(btnCalcVerifyStrategyResult_Click);
            // 
            // lblVerifyStrategyTip
            // 
            lblVerifyStrategyTip.AutoSize = true;
            lblVerifyStrategyTip.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblVerifyStrategyTip.Location = new Point(81, 149);
            lblVerifyStrategyTip.Name = "lblVerifyStrategyTip";
            lblVerifyStrategyTip.Size = new Size(493, 17);
            lblVerifyStrategyTip.TabIndex = 34;
            lblVerifyStrategyTip.Text = "说明：出价时间是指按下\"出价\"按钮并弹出校验码的时间，假定提交校验码的网络延迟为2秒";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(label90);
            flowLayoutPanel1.Controls.Add(numVerStrategy_bidMin);
            flowLayoutPanel1.Controls.Add(label92);
            flowLayoutPanel1.Controls.Add(numVerStrategy_bidSec);
            flowLayoutPanel1.Controls.Add(label93);
            flowLayoutPanel1.Controls.Add(numVerStrategy_addPrice);
            flowLayoutPanel1.Controls.Add(label95);
            flowLayoutPanel1.Controls.Add(numInputVerifyCodeTime);
            flowLayoutPanel1.Controls.Add(lblVerifyStrategy_HangWay);
            flowLayoutPanel1.Location = new Point(45, 116);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(678, 30);
            flowLayoutPanel1.TabIndex = 33;
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label90.Location = new Point(0, 0);
            label90.Margin = new Padding(0);
            label90.Name = "label90";
            label90.Size = new Size(37, 20);
            label90.TabIndex = 16;
            label90.Text = "倒数";
            // 
            // numVerStrategy_bidMin
            // 
            numVerStrategy_bidMin.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            numVerStrategy_bidMin.Location = new Point(37, 0);
            numVerStrategy_bidMin.Margin = new Padding(0);
            numVerStrategy_bidMin.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            numVerStrategy_bidMin.Name = "numVerStrategy_bidMin";
            numVerStrategy_bidMin.Size = new Size(35, 23);
            numVerStrategy_bidMin.TabIndex = 17;
            numVerStrategy_bidMin.TextAlign = HorizontalAlignment.Center;
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label92.Location = new Point(72, 0);
            label92.Margin = new Padding(0);
            label92.Name = "label92";
            label92.Size = new Size(23, 20);
            label92.TabIndex = 18;
            label92.Text = "分";
            // 
            // numVerStrategy_bidSec
            // 
            numVerStrategy_bidSec.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            numVerStrategy_bidSec.Location = new Point(95, 0);
            numVerStrategy_bidSec.Margin = new Padding(0);
            numVerStrategy_bidSec.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            numVerStrategy_bidSec.Name = "numVerStrategy_bidSec";
            numVerStrategy_bidSec.Size = new Size(42, 23);
            numVerStrategy_bidSec.TabIndex = 19;
            numVerStrategy_bidSec.TextAlign = HorizontalAlignment.Center;
            numVerStrategy_bidSec.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label93.Location = new Point(137, 0);
            label93.Margin = new Padding(0);
            label93.Name = "label93";
            label93.Size = new Size(159, 20);
            label93.TabIndex = 20;
            label93.Text = "秒出当时最低可成交价+";
            // 
            // numVerStrategy_addPrice
            // 
            numVerStrategy_addPrice.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            numVerStrategy_addPrice.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            numVerStrategy_addPrice.Location = new Point(296, 0);
            numVerStrategy_addPrice.Margin = new Padding(0);
            numVerStrategy_addPrice.Maximum = new decimal(new int[] { 900, 0, 0, 0 });
            numVerStrategy_addPrice.Name = "numVerStrategy_addPrice";
            numVerStrategy_addPrice.Size = new Size(48, 23);
            numVerStrategy_addPrice.TabIndex = 21;
            numVerStrategy_addPrice.TextAlign = HorizontalAlignment.Center;
            numVerStrategy_addPrice.Value = new decimal(new int[] { 300, 0, 0, 0 });
            numVerStrategy_addPrice.ValueChanged += new EventHandler(numVerStrategy_addPrice_ValueChanged);
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label95.Location = new Point(344, 0);
            label95.Margin = new Padding(0);
            label95.Name = "label95";
            label95.Size = new Size(37, 20);
            label95.TabIndex = 22;
            label95.Text = "元，";
            // 
            // numInputVerifyCodeTime
            // 
            numInputVerifyCodeTime.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            numInputVerifyCodeTime.Location = new Point(381, 0);
            numInputVerifyCodeTime.Margin = new Padding(0);
            numInputVerifyCodeTime.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            numInputVerifyCodeTime.Name = "numInputVerifyCodeTime";
            numInputVerifyCodeTime.Size = new Size(42, 23);
            numInputVerifyCodeTime.TabIndex = 25;
            numInputVerifyCodeTime.TextAlign = HorizontalAlignment.Center;
            numInputVerifyCodeTime.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // lblVerifyStrategy_HangWay
            // 
            lblVerifyStrategy_HangWay.AutoSize = true;
            lblVerifyStrategy_HangWay.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lblVerifyStrategy_HangWay.Location = new Point(423, 0);
            lblVerifyStrategy_HangWay.Margin = new Padding(0);
            lblVerifyStrategy_HangWay.Name = "lblVerifyStrategy_HangWay";
            lblVerifyStrategy_HangWay.Size = new Size(217, 20);
            lblVerifyStrategy_HangWay.TabIndex = 24;
            lblVerifyStrategy_HangWay.Text = "秒后输完校验码并按下\"确定\"提交";
            // 
            // pbxTipBuy4
            // 
            pbxTipBuy4.BackgroundImage = (Image)resources.GetObject("pbxTipBuy4.BackgroundImage");
            pbxTipBuy4.Location = new Point(506, 175);
            pbxTipBuy4.Name = "pbxTipBuy4";
            pbxTipBuy4.Size = new Size(20, 20);
            pbxTipBuy4.TabIndex = 32;
            pbxTipBuy4.TabStop = false;
            // 
            // linkLblBuy_VerifyStrategy
            // 
            linkLblBuy_VerifyStrategy.AutoSize = true;
            linkLblBuy_VerifyStrategy.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            linkLblBuy_VerifyStrategy.Location = new Point(525, 175);
            linkLblBuy_VerifyStrategy.Name = "linkLblBuy_VerifyStrategy";
            linkLblBuy_VerifyStrategy.Size = new Size(205, 19);
            linkLblBuy_VerifyStrategy.TabIndex = 31;
            linkLblBuy_VerifyStrategy.TabStop = true;
            linkLblBuy_VerifyStrategy.Text = "马上购买查看所有详细验证结果";
            linkLblBuy_VerifyStrategy.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLblBuyNow_LinkClicked);
            // 
            // label91
            // 
            label91.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label91.Location = new Point(45, 42);
            label91.Name = "label91";
            label91.Size = new Size(679, 69);
            label91.TabIndex = 13;
            label91.Text = "      决定拍牌是否成功有三大因素：工具、策略和网络。所有拍卖本质上都是一个博弈的过程，每次开拍前论坛上都会有各种各样的出价策略讨论，不少建议虽好，但并非适合所有人。我们积累了近两年每期拍卖的详细实况数据，在正式开拍前不妨拿您想好的出价策略来验证下。是否适合您自己，一试便知。";
            // 
            // label100
            // 
            label100.AutoSize = true;
            label100.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label100.Location = new Point(34, 12);
            label100.Name = "label100";
            label100.Size = new Size(106, 22);
            label100.TabIndex = 11;
            label100.Text = "出价策略验证";
            // 
            // panNetOptimize
            // 
            panNetOptimize.BackColor = Color.Transparent;
            panNetOptimize.BackgroundImageLayout = ImageLayout.Stretch;
            panNetOptimize.Controls.Add(pictureBox7);
            panNetOptimize.Controls.Add(label110);
            panNetOptimize.Controls.Add(pictureBox6);
            panNetOptimize.Controls.Add(label109);
            panNetOptimize.Controls.Add(pbBuySets);
            panNetOptimize.Controls.Add(label105);
            panNetOptimize.Controls.Add(label104);
            panNetOptimize.Controls.Add(label98);
            panNetOptimize.Controls.Add(cbxAutocutEnabled_PopCode);
            panNetOptimize.Controls.Add(label73);
            panNetOptimize.Controls.Add(label97);
            panNetOptimize.Controls.Add(numAutocut_PopCode);
            panNetOptimize.Controls.Add(label72);
            panNetOptimize.Controls.Add(cbxAutocutEnabled_Submit);
            panNetOptimize.Controls.Add(label101);
            panNetOptimize.Controls.Add(numAutocut_Submit);
            panNetOptimize.Controls.Add(label36);
            panNetOptimize.Controls.Add(cbxAutocutEnabled_Deadline);
            panNetOptimize.Controls.Add(label99);
            panNetOptimize.Controls.Add(numAutocut_Deadline);
            panNetOptimize.Controls.Add(label106);
            panNetOptimize.Controls.Add(pictureBox5);
            panNetOptimize.Controls.Add(label102);
            panNetOptimize.Controls.Add(label103);
            panNetOptimize.Controls.Add(label96);
            panNetOptimize.Controls.Add(label111);
            panNetOptimize.Location = new Point(185, 116);
            panNetOptimize.Name = "panNetOptimize";
            panNetOptimize.Size = new Size(750, 593);
            panNetOptimize.TabIndex = 32;
            panNetOptimize.Visible = false;
            // 
            // pictureBox6
            // 
            pictureBox6.BackgroundImage = (Image)resources.GetObject("pictureBox6.BackgroundImage");
            pictureBox6.Location = new Point(277, 417);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(20, 20);
            pictureBox6.TabIndex = 49;
            pictureBox6.TabStop = false;
            // 
            // label109
            // 
            label109.AutoSize = true;
            label109.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label109.ForeColor = Color.Blue;
            label109.Location = new Point(303, 416);
            label109.Name = "label109";
            label109.Size = new Size(411, 19);
            label109.TabIndex = 48;
            label109.Text = "建议选项：启用弹码4-8秒后超时卡断，提交10-15秒后超时卡断";
            // 
            // pbBuySets
            // 
            pbBuySets.Image = (Image)resources.GetObject("pbBuySets.Image");
            pbBuySets.Location = new Point(511, 520);
            pbBuySets.Name = "pbBuySets";
            pbBuySets.Size = new Size(64, 64);
            pbBuySets.TabIndex = 47;
            pbBuySets.TabStop = false;
            pbBuySets.Click += new EventHandler(btnRegister_Click);
            pbBuySets.MouseEnter += new EventHandler(picBtnBuyService_MouseEnter);
            pbBuySets.MouseLeave += new EventHandler(picBtnBuyService_MouseLeave);
            // 
            // label105
            // 
            label105.AutoSize = true;
            label105.Font = new Font("微软雅黑", 10.5f);
            label105.Location = new Point(80, 392);
            label105.Name = "label105";
            label105.Size = new Size(191, 20);
            label105.TabIndex = 46;
            label105.Text = "牌进行中本软件正常运行即可";
            // 
            // label104
            // 
            label104.AutoSize = true;
            label104.Font = new Font("微软雅黑", 10.5f);
            label104.Location = new Point(80, 261);
            label104.Name = "label104";
            label104.Size = new Size(168, 20);
            label104.TabIndex = 45;
            label104.Text = "本软件的加速器A或B使用";
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.Font = new Font("微软雅黑", 10.5f);
            label98.Location = new Point(80, 365);
            label98.Name = "label98";
            label98.Size = new Size(631, 20);
            label98.TabIndex = 42;
            label98.Text = "使用，但必须确保您的电脑本机Windows时间与国拍软件中显示的系统时间一致。使用时只需保持拍";
            // 
            // cbxAutocutEnabled_PopCode
            // 
            cbxAutocutEnabled_PopCode.AutoSize = true;
            cbxAutocutEnabled_PopCode.Font = new Font("微软雅黑", 10.5f);
            cbxAutocutEnabled_PopCode.Location = new Point(63, 166);
            cbxAutocutEnabled_PopCode.Name = "cbxAutocutEnabled_PopCode";
            cbxAutocutEnabled_PopCode.Size = new Size(154, 24);
            cbxAutocutEnabled_PopCode.TabIndex = 40;
            cbxAutocutEnabled_PopCode.Text = "点击出价后等待超过";
            cbxAutocutEnabled_PopCode.UseVisualStyleBackColor = true;
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Font = new Font("微软雅黑", 10.5f);
            label73.Location = new Point(269, 167);
            label73.Name = "label73";
            label73.Size = new Size(350, 20);
            label73.TabIndex = 21;
            label73.Text = "秒强行卡断，该选项必须配合本软件的加速器A或B使用";
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label97.Location = new Point(35, 202);
            label97.Name = "label97";
            label97.Size = new Size(149, 19);
            label97.TabIndex = 44;
            label97.Text = "价格提交超时自动卡断";
            // 
            // numAutocut_PopCode
            // 
            numAutocut_PopCode.Font = new Font("微软雅黑", 10.5f);
            numAutocut_PopCode.Location = new Point(220, 165);
            numAutocut_PopCode.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            numAutocut_PopCode.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            numAutocut_PopCode.Name = "numAutocut_PopCode";
            numAutocut_PopCode.Size = new Size(45, 26);
            numAutocut_PopCode.TabIndex = 1;
            numAutocut_PopCode.TextAlign = HorizontalAlignment.Center;
            numAutocut_PopCode.Value = new decimal(new int[] { 5, 0, 0, 0 });
            numAutocut_PopCode.ValueChanged += new EventHandler(numAutocut_ValueChanged);
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label72.Location = new Point(35, 138);
            label72.Name = "label72";
            label72.Size = new Size(163, 19);
            label72.TabIndex = 43;
            label72.Text = "校验码弹出超时自动卡断";
            // 
            // cbxAutocutEnabled_Submit
            // 
            cbxAutocutEnabled_Submit.AutoSize = true;
            cbxAutocutEnabled_Submit.Font = new Font("微软雅黑", 10.5f);
            cbxAutocutEnabled_Submit.Location = new Point(63, 232);
            cbxAutocutEnabled_Submit.Name = "cbxAutocutEnabled_Submit";
            cbxAutocutEnabled_Submit.Size = new Size(154, 24);
            cbxAutocutEnabled_Submit.TabIndex = 40;
            cbxAutocutEnabled_Submit.Text = "点击出价后等待超过";
            cbxAutocutEnabled_Submit.UseVisualStyleBackColor = true;
            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.Font = new Font("微软雅黑", 10.5f);
            label101.Location = new Point(279, 235);
            label101.Name = "label101";
            label101.Size = new Size(415, 20);
            label101.TabIndex = 21;
            label101.Text = "秒强行卡断（含等待校验码弹出、输入的时间），该选项必须配合";
            // 
            // numAutocut_Submit
            // 
            numAutocut_Submit.Font = new Font("微软雅黑", 10.5f);
            numAutocut_Submit.Location = new Point(220, 232);
            numAutocut_Submit.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            numAutocut_Submit.Minimum = new decimal(new int[] { 9, 0, 0, 0 });
            numAutocut_Submit.Name = "numAutocut_Submit";
            numAutocut_Submit.Size = new Size(55, 26);
            numAutocut_Submit.TabIndex = 1;
            numAutocut_Submit.TextAlign = HorizontalAlignment.Center;
            numAutocut_Submit.Value = new decimal(new int[] { 10, 0, 0, 0 });
            numAutocut_Submit.ValueChanged += new EventHandler(numAutocut_ValueChanged);
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label36.Location = new Point(35, 301);
            label36.Name = "label36";
            label36.Size = new Size(149, 19);
            label36.TabIndex = 42;
            label36.Text = "固定时间强制自动卡断";
            // 
            // cbxAutocutEnabled_Deadline
            // 
            cbxAutocutEnabled_Deadline.AutoSize = true;
            cbxAutocutEnabled_Deadline.Font = new Font("微软雅黑", 10.5f);
            cbxAutocutEnabled_Deadline.Location = new Point(64, 335);
            cbxAutocutEnabled_Deadline.Name = "cbxAutocutEnabled_Deadline";
            cbxAutocutEnabled_Deadline.Size = new Size(126, 24);
            cbxAutocutEnabled_Deadline.TabIndex = 41;
            cbxAutocutEnabled_Deadline.Text = "截至投标结束前";
            cbxAutocutEnabled_Deadline.UseVisualStyleBackColor = true;
            cbxAutocutEnabled_Deadline.CheckedChanged += new EventHandler(cbxAutocutEnabled_Deadline_CheckedChanged);
            // 
            // label99
            // 
            label99.AutoSize = true;
            label99.Font = new Font("微软雅黑", 10.5f);
            label99.Location = new Point(254, 338);
            label99.Name = "label99";
            label99.Size = new Size(457, 20);
            label99.TabIndex = 25;
            label99.Text = "秒强行卡断一次，包括等待弹码和等待提交。该选项可以脱离加速器单独";
            // 
            // numAutocut_Deadline
            // 
            numAutocut_Deadline.Font = new Font("微软雅黑", 10.5f);
            numAutocut_Deadline.Location = new Point(194, 334);
            numAutocut_Deadline.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            numAutocut_Deadline.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            numAutocut_Deadline.Name = "numAutocut_Deadline";
            numAutocut_Deadline.Size = new Size(55, 26);
            numAutocut_Deadline.TabIndex = 24;
            numAutocut_Deadline.TextAlign = HorizontalAlignment.Center;
            numAutocut_Deadline.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label106
            // 
            label106.AutoSize = true;
            label106.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label106.ForeColor = Color.Blue;
            label106.Location = new Point(203, 548);
            label106.Name = "label106";
            label106.Size = new Size(289, 19);
            label106.TabIndex = 35;
            label106.Text = "现在就注册购买，马上激活网络阻塞优化功能";
            label106.Click += new EventHandler(btnRegister_Click);
            label106.MouseEnter += new EventHandler(picBtnBuyService_MouseEnter);
            label106.MouseLeave += new EventHandler(picBtnBuyService_MouseLeave);
            // 
            // pictureBox5
            // 
            pictureBox5.BackgroundImage = (Image)resources.GetObject("pictureBox5.BackgroundImage");
            pictureBox5.Location = new Point(177, 545);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(20, 20);
            pictureBox5.TabIndex = 34;
            pictureBox5.TabStop = false;
            // 
            // label102
            // 
            label102.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label102.Location = new Point(41, 473);
            label102.Name = "label102";
            label102.Size = new Size(679, 46);
            label102.TabIndex = 20;
            label102.Text = "      我们采取的措施完全基于本机的通讯协议，并不对国拍传输数据的内容完整性进行任何破解、修改，因此不属于任何黑客软件。在符合法律、法规的前提下给投标者多了一种宝贵的选择。";
            // 
            // label103
            // 
            label103.AutoSize = true;
            label103.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)134);
            label103.Location = new Point(38, 441);
            label103.Name = "label103";
            label103.Size = new Size(65, 19);
            label103.TabIndex = 19;
            label103.Text = "是否合规";
            // 
            // label96
            // 
            label96.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label96.Location = new Point(39, 43);
            label96.Name = "label96";
            label96.Size = new Size(679, 84);
            label96.TabIndex = 14;
            label96.Text = "      2014年以来国拍服务器经常出现大面积拥堵，最后阶段秒杀普遍出现验证码窗口无法跳出、价格无法提交等问题，眼看着价格猜对却无缘中标。网络优化功能可以有效改善这种情况：普通投标者出现拥堵的时候一般需要等待42秒才会收到错误提示，使用网络优化后可以在设定的时间强行终止这种半死不活的状态并立刻弹出错误提示。使您在关键的最后1分钟获得宝贵的第2、第3次机会。";
            // 
            // label111
            // 
            label111.AutoSize = true;
            label111.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label111.Location = new Point(34, 12);
            label111.Name = "label111";
            label111.Size = new Size(106, 22);
            label111.TabIndex = 11;
            label111.Text = "网络阻塞优化";
            // 
            // timerBidder
            // 
            timerBidder.Enabled = true;
            timerBidder.Interval = 500;
            timerBidder.Tick += new EventHandler(timerBidder_Tick);
            // 
            // pictureBox7
            // 
            pictureBox7.BackgroundImage = (Image)resources.GetObject("pictureBox7.BackgroundImage");
            pictureBox7.Location = new Point(340, 286);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(20, 20);
            pictureBox7.TabIndex = 51;
            pictureBox7.TabStop = false;
            // 
            // label110
            // 
            label110.AutoSize = true;
            label110.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label110.ForeColor = Color.Blue;
            label110.Location = new Point(366, 285);
            label110.Name = "label110";
            label110.Size = new Size(345, 19);
            label110.TabIndex = 50;
            label110.Text = "提醒：使用网络阻塞优化时，必须关闭本机的杀毒软件";
            // 
            // FormMain
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            this.ClientSize = new Size(934, 710);
            this.ContextMenuStrip = ctxRightMenu;
            this.Controls.Add(panNetOptimize);
            this.Controls.Add(panAgencyService);
            this.Controls.Add(panHome);
            this.Controls.Add(panAccelerator);
            this.Controls.Add(panVerifyStrategy);
            this.Controls.Add(panStrategy);
            this.Controls.Add(panPractise);
            this.Controls.Add(panDataAnalysis);
            this.Controls.Add(panRegister);
            this.Controls.Add(panel1);
            this.Controls.Add(picSplitter);
            this.Controls.Add(panOperation);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "上海私车牌照竞拍助手（兼容新版国拍）";
            this.FormClosing += new FormClosingEventHandler(FormMain_FormClosing);
            this.Load += new EventHandler(FormMain_Load);
            this.Shown += new EventHandler(FormMain_Shown);
            panOperation.ResumeLayout(false);
            panOperation.PerformLayout();
            panHome.ResumeLayout(false);
            panHome.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel11.ResumeLayout(false);
            tableLayoutPanel11.PerformLayout();
            panStrategy.ResumeLayout(false);
            panStrategy.PerformLayout();
            panDataAnalysis.ResumeLayout(false);
            panDataAnalysis.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            ((ISupportInitialize)pbxTipBuy2).EndInit();
            ((ISupportInitialize)pictureBox3).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            panAccelerator.ResumeLayout(false);
            panAccelerator.PerformLayout();
            ((ISupportInitialize)pictureBox4).EndInit();
            ((ISupportInitialize)pbxTipBuy3).EndInit();
            panAgencyService.ResumeLayout(false);
            panAgencyService.PerformLayout();
            ((ISupportInitialize)pictureBox2).EndInit();
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            ((ISupportInitialize)picBtnBuyService).EndInit();
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            panRegister.ResumeLayout(false);
            panRegister.PerformLayout();
            tableLayoutPanel10.ResumeLayout(false);
            tableLayoutPanel10.PerformLayout();
            tableLayoutPanel9.ResumeLayout(false);
            tableLayoutPanel9.PerformLayout();
            ((ISupportInitialize)picSplitter).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ctxRightMenu.ResumeLayout(false);
            panPractise.ResumeLayout(false);
            panPractise.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            ((ISupportInitialize)pbxTipBuy1).EndInit();
            panVerifyStrategy.ResumeLayout(false);
            panVerifyStrategy.PerformLayout();
            ((ISupportInitialize)dGridVerifyStrategyResult).EndInit();
            flowLayoutVerifyResult.ResumeLayout(false);
            flowLayoutVerifyResult.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ((ISupportInitialize)numVerStrategy_bidMin).EndInit();
            ((ISupportInitialize)numVerStrategy_bidSec).EndInit();
            ((ISupportInitialize)numVerStrategy_addPrice).EndInit();
            ((ISupportInitialize)numInputVerifyCodeTime).EndInit();
            ((ISupportInitialize)pbxTipBuy4).EndInit();
            panNetOptimize.ResumeLayout(false);
            panNetOptimize.PerformLayout();
            ((ISupportInitialize)pictureBox6).EndInit();
            ((ISupportInitialize)pbBuySets).EndInit();
            ((ISupportInitialize)numAutocut_PopCode).EndInit();
            ((ISupportInitialize)numAutocut_Submit).EndInit();
            ((ISupportInitialize)numAutocut_Deadline).EndInit();
            ((ISupportInitialize)pictureBox5).EndInit();
            ((ISupportInitialize)pictureBox7).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Owns ctxRightMenu and timerBidder because they were constructed with it, so disposing
        /// this container releases both.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label2;
        private Button btnHome;
        private Button btnPractise;
        private Label label4;
        private Label label5;
        private Button btnRegister;
        private Label label6;
        private Button btnAccelerator;
        private Label label8;
        private Label label9;
        private Label label7;
        /// <summary>
        /// Holds the ten 85x85 flat navigation buttons and their caption labels. Each button's
        /// Click handler is also attached to a right-click menu item, so a change to a handler
        /// affects both ways of navigating.
        /// </summary>
        private Panel panOperation;
        private Label label82;
        private Button btnNetOptimize;
        private Label label83;
        private Button btnStrategy;
        private Label label1;
        private Button btnVerifyStrategy;
        private Button btnDataAnalysis;
        private Button btnAgencyService;
        private Button btnQuit;
        /// <summary>
        /// Each content panel sits at (184 or 185, 116) with size 750x593, so they all overlap the
        /// same region below the 116-pixel header. panHome is the only one not created with Visible
        /// set to false.
        /// </summary>
        private Panel panHome;
        private TableLayoutPanel tableLayoutPanel3;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel6;
        private LinkLabel linkLabel3;
        private LinkLabel linkLabel7;
        private LinkLabel linkLabel4;
        private LinkLabel linkLabel5;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label71;
        private Label label74;
        private LinkLabel linkLblQA;
        private LinkLabel linkLabel2;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label56;
        private Label label58;
        private TableLayoutPanel tableLayoutPanel11;
        private LinkLabel linkLabel8;
        private Label label57;
        private Label label80;
        private Label label84;
        private Label label68;
        private Label label69;
        private Label label64;
        private Label label59;
        private Label label107;
        private Label label12;
        private Label label108;
        private Label label65;
        private Label label19;
        private Label label55;
        private Label label18;
        /// <summary>
        /// The policy and suggestion link labels start hidden and hold placeholder text. Every
        /// linkLblPolicy_* and linkLblSugg_1/_2 shares linkLblPolicy_LinkClicked. linkLblSugg_3 and
        /// _4 have no click handler attached.
        /// </summary>
        private Panel panStrategy;
        private Label lblSuggAuthor_4;
        private LinkLabel linkLblSugg_4;
        private Label lblSuggAuthor_3;
        private LinkLabel linkLblSugg_3;
        private Label lblSuggAuthor_2;
        private Label lblPolicyAuthor_8;
        private LinkLabel linkLblPolicy_8;
        private Label lblPolicyAuthor_2;
        private Label lblPolicyAuthor_3;
        private Label lblPolicyAuthor_4;
        private Label lblPolicyAuthor_5;
        private Label lblPolicyAuthor_6;
        private Label lblPolicyAuthor_7;
        private Label lblSuggAuthor_1;
        private Label lblPolicyAuthor_1;
        private LinkLabel linkLblSugg_1;
        private LinkLabel linkLblSugg_2;
        private LinkLabel linkLblPolicy_4;
        private LinkLabel linkLblPolicy_5;
        private LinkLabel linkLblPolicy_6;
        private LinkLabel linkLblPolicy_7;
        private LinkLabel linkLblPolicy_3;
        private LinkLabel linkLblPolicy_2;
        private LinkLabel linkLblPolicy_1;
        private Label label20;
        private Label label21;
        private Panel panDataAnalysis;
        private TableLayoutPanel tableLayoutPanel5;
        private LinkLabel linkLblBuyTip1;
        private PictureBox pbxTipBuy2;
        private Label lblBuyTip1;
        private Button btnPrice_BidNumDetail;
        private Button btnBidHistoryTrend;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label25;
        private Label label27;
        private Label label26;
        private Label label24;
        private PictureBox pictureBox3;
        private PictureBox pictureBox1;
        private Label label22;
        private Label label23;
        private Panel panAccelerator;
        private Button btnRunAccelerator;
        private CheckBox cbxAutoFocusMouseToSubmitVerifyCode;
        private Label label87;
        private PictureBox pictureBox4;
        private LinkLabel linkLblHowToPickMyAccelerator;
        private Button btnAccelerateBSimulator;
        private Button btnRunAccelerateB;
        private Label label85;
        private PictureBox pbxTipBuy3;
        /// <summary>
        /// Despite the lbl prefix this is a LinkLabel. It shares linkLblBuyNow_LinkClicked with
        /// linkLblBuyTip1, linkLblBuyTip3 and linkLblBuy_VerifyStrategy.
        /// </summary>
        private LinkLabel lblBuyTip2;
        private Button btnAcceleratorPractise;
        private Button btnSetQuickAdd;
        private Label label41;
        private Label label42;
        private Button btnSetSafeLock;
        private Label label39;
        private Label label40;
        private Label label37;
        private Label label38;
        private Label label33;
        private Panel panAgencyService;
        private PictureBox pictureBox2;
        private TableLayoutPanel tableLayoutPanel7;
        private Label label54;
        private Label label49;
        private Label label70;
        private PictureBox picBtnBuyService;
        private TableLayoutPanel tableLayoutPanel6;
        private Label label89;
        private Label label78;
        private Label label79;
        private Label label77;
        private Label label76;
        private Label label75;
        private LinkLabel linkLblVisitRecommend;
        private Label label46;
        private Label label32;
        private Label label47;
        private Label label48;
        private Label label17;
        private Label label43;
        private Label label45;
        private Label label44;
        private Label label86;
        private Label label88;
        private Label label53;
        private Label label52;
        private Label label51;
        private Label label50;
        private Label label16;
        private Label label13;
        private Panel panRegister;
        private TableLayoutPanel tableLayoutPanel10;
        private Label label81;
        private Label lbl2;
        private LinkLabel lblCopyToClipboard;
        private Label lbl4;
        private LinkLabel linkLblBuyPage;
        private TableLayoutPanel tableLayoutPanel9;
        private Label lblVersionInfo;
        /// <summary>
        /// The text set in the designer is only a sample value for layout. It is shown in red, bold
        /// italic Arial.
        /// </summary>
        private Label lblExpirTime;
        private LinkLabel linkLblRegiDiffer;
        private Label label60;
        private Label label66;
        private Button btnOnlineUpgrade;
        private Label label67;
        /// <summary>
        /// Read-only, borderless and multiline with centred text, and skipped by Tab. It is filled
        /// in code, not by the user.
        /// </summary>
        private TextBox txtMcieoe;
        /// <summary>
        /// The editable multiline box on the registration panel. Input is capped at 1024 characters
        /// by MaxLength.
        /// </summary>
        private TextBox txtGegr;
        private Button btnOk;
        private Label lbl1;
        private LinkLabel linkLblEmail;
        private LinkLabel linkLblWebsite;
        private Label lbl3;
        private Label label34;
        private PictureBox picSplitter;
        private Panel panel1;
        private Label lblVersion;
        /// <summary>
        /// Mirrors the navigation column. The 联系我们 item has no Click handler of its own and only
        /// opens the four contact sub-items.
        /// </summary>
        private ContextMenuStrip ctxRightMenu;
        private ToolStripMenuItem 首页ToolStripMenuItem;
        private ToolStripMenuItem 竞拍攻略ToolStripMenuItem;
        private ToolStripMenuItem 竞拍模拟练习ToolStripMenuItem;
        private ToolStripMenuItem 近期数据分析ToolStripMenuItem;
        private ToolStripMenuItem 出价策略验证ToolStripMenuItem;
        private ToolStripMenuItem 自助竞拍加速器ToolStripMenuItem;
        private ToolStripMenuItem 竞拍网络优化ToolStripMenuItem;
        private ToolStripMenuItem 代理竞拍服务ToolStripMenuItem;
        private ToolStripMenuItem 购买升级ToolStripMenuItem;
        private ToolStripMenuItem 在线升级ToolStripMenuItem;
        private ToolStripMenuItem ctxRightMenu_QA;
        private ToolStripMenuItem 关于我们ToolStripMenuItem;
        private ToolStripMenuItem rightMenuWebSite;
        private ToolStripMenuItem rightMenuEmail;
        private ToolStripMenuItem rightMenuTaoBao;
        private ToolStripMenuItem rightMenuMainProds;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private Button btnSimulation;
        private Label label11;
        private Label label14;
        private Label label3;
        private Label label15;
        private Button btnPractiseEvaluation;
        private Label label35;
        private ComboBox cbxSimulateItem;
        private Label lblSimulateStartTime;
        /// <summary>
        /// Preset start times, 10:55–11:29 and 14:25–14:59, listed as strings in the 时/分 format.
        /// The box and its label start hidden.
        /// </summary>
        private ComboBox cbxSimulateStartTime;
        private Label label10;
        private Label lblBuyTip3;
        private Panel panPractise;
        private CheckBox cbxHidePractiseResult;
        private TableLayoutPanel tableLayoutPanel4;
        private PictureBox pbxTipBuy1;
        private LinkLabel linkLblBuyTip3;
        private Panel panVerifyStrategy;
        /// <summary>
        /// Users cannot add rows or resize the grid, and row headers are hidden. Each column maps
        /// by DataPropertyName to a field of the bound items: itemName, lowestPrice,
        /// lowestPriceBidTime and verifyResult.
        /// </summary>
        private DataGridView dGridVerifyStrategyResult;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        /// <summary>
        /// The name does not match what it shows. It displays lowestPriceBidTime under the header
        /// 最低成交价出价时间.
        /// </summary>
        private DataGridViewTextBoxColumn firstPriceDrawBack;
        private DataGridViewTextBoxColumn Column7;
        private FlowLayoutPanel flowLayoutVerifyResult;
        private Label label94;
        private Label lblVerifyStrategyResult;
        private Button btnCalcVerifyStrategyResult;
        private Label lblVerifyStrategyTip;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label90;
        /// <summary>
        /// Minutes before the end, from 0 to 5. Together with bidSec (0–59, default 15) it sets the
        /// bid moment. For example, 0 min and 15 s means 15 seconds before the close.
        /// </summary>
        private NumericUpDown numVerStrategy_bidMin;
        private Label label92;
        private NumericUpDown numVerStrategy_bidSec;
        private Label label93;
        /// <summary>
        /// Steps in 100s from 0 to 900 and starts at 300. The up/down arrows therefore move 300 to
        /// 400, but typed values are not forced onto the 100 grid.
        /// </summary>
        private NumericUpDown numVerStrategy_addPrice;
        private Label label95;
        /// <summary>
        /// Seconds taken to type and submit the verification code, from 0 to 15 and defaulting to
        /// 6.
        /// </summary>
        private NumericUpDown numInputVerifyCodeTime;
        private Label lblVerifyStrategy_HangWay;
        private PictureBox pbxTipBuy4;
        private LinkLabel linkLblBuy_VerifyStrategy;
        private Label label91;
        private Label label100;
        private Panel panNetOptimize;
        private PictureBox pictureBox6;
        private Label label109;
        /// <summary>
        /// Clicking it opens registration through btnRegister_Click. It borrows the hover handlers
        /// of picBtnBuyService, as label106 does.
        /// </summary>
        private PictureBox pbBuySets;
        private Label label105;
        private Label label104;
        private Label label98;
        private CheckBox cbxAutocutEnabled_PopCode;
        private Label label73;
        private Label label97;
        /// <summary>
        /// The pop-up timeout ranges from 3 to 59 s (default 5) and the submit timeout from 9 to 59
        /// s (default 10). Both raise numAutocut_ValueChanged. numAutocut_Deadline (3–59, default
        /// 10) has no ValueChanged handler, so only its checkbox raises an event.
        /// </summary>
        private NumericUpDown numAutocut_PopCode;
        private Label label72;
        private CheckBox cbxAutocutEnabled_Submit;
        private Label label101;
        private NumericUpDown numAutocut_Submit;
        private Label label36;
        private CheckBox cbxAutocutEnabled_Deadline;
        private Label label99;
        private NumericUpDown numAutocut_Deadline;
        private Label label106;
        private PictureBox pictureBox5;
        private Label label102;
        private Label label103;
        private Label label96;
        private Label label111;
        /// <summary>
        /// Created with Enabled set to true, so it starts ticking every 500 ms (twice a second)
        /// once the message loop runs, whichever panel is showing.
        /// </summary>
        private System.Windows.Forms.Timer timerBidder;
        private PictureBox pictureBox7;
        private Label label110;
    }
}
