/*
 * A three-tab settings dialog that edits a ProfileStore. The Profile tab manages groups and their
 * items, the Settings tab holds activation and display options, and the Options tab holds account
 * data and a password-gated update option. Each tab's Enter handler refills its controls from the
 * store. Most control change handlers then write their value straight back through a store setter,
 * so the store changes as the user edits, not when OK is pressed. After each item edit the form
 * reloads the file list and reselects the edited row by index.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Media;
using System.Windows.Forms;

/// <summary>
/// Represents a control panel form.
/// </summary>
public sealed class OptionsForm : Form
{
	#region Fields
	System.ComponentModel.IContainer components;
	System.Windows.Forms.CheckBox chbGMAlwaysTop;
	System.Windows.Forms.NumericUpDown nudGMTransparency;
	System.Windows.Forms.CheckBox chbOTAuto;
	System.Windows.Forms.CheckBox chbHMAlwaysTop;
	System.Windows.Forms.GroupBox gbOther;
	System.Windows.Forms.GroupBox gbActivation;
	System.Windows.Forms.NumericUpDown nudDelayTitle;
	System.Windows.Forms.Label lblDelayTitle;
	System.Windows.Forms.NumericUpDown nudDelayGroup;
	System.Windows.Forms.Label lblDelayGroup;
	System.Windows.Forms.Button btnFileIL;
	System.Windows.Forms.Button btnFileRF;
	System.Windows.Forms.Button btnFileRT;
	System.Windows.Forms.Button btnFileLL;
	System.Windows.Forms.Label lblModDateContent;
	System.Windows.Forms.Label lblPathContent;
	System.Windows.Forms.Label lblCreDateContent;
	System.Windows.Forms.FolderBrowserDialog dlgBrowse;
	System.Windows.Forms.HelpProvider hpDlg;
	System.Windows.Forms.OpenFileDialog dlgOpenFile;
	System.Windows.Forms.Button btnFileVL;
	System.Windows.Forms.Button btnFileRemove;
	System.Windows.Forms.Button btnFileAdd;
	System.Windows.Forms.Button btnGrpRmv;
	System.Windows.Forms.Button btnDown;
	System.Windows.Forms.Button btnGrpAdd;
	System.Windows.Forms.Button btnUp;
	System.Windows.Forms.Button btnGrpAE;
	System.Windows.Forms.PictureBox picFileIcon;
	System.Windows.Forms.Label lblDirContent;
	System.Windows.Forms.Button btnFileVR;
	System.Windows.Forms.Label lblFileLL;
	System.Windows.Forms.ListBox lstFiles;
	System.Windows.Forms.ComboBox cmbGroups;
	System.Windows.Forms.Label lblModDate;
	System.Windows.Forms.Label lblDefGrp;
	System.Windows.Forms.Label lblCustomIcon;
	System.Windows.Forms.Label lblCreDate;
	System.Windows.Forms.Label lblModDateTitle;
	System.Windows.Forms.GroupBox gbGroup;
	System.Windows.Forms.GroupBox gbInfo;
	System.Windows.Forms.GroupBox gbFile;
	System.Windows.Forms.TabControl tabMain;
	System.Windows.Forms.Button btnOk;
	System.Windows.Forms.Button btnCancel;
	System.Windows.Forms.Panel pnlDlgBtn;
	System.Windows.Forms.TabPage tabSettings;
	System.Windows.Forms.TabPage tabProfile;
	System.Windows.Forms.CheckBox chbHMRmbGrouping;
	System.Windows.Forms.NumericUpDown nudOTOpacity;
	System.Windows.Forms.CheckBox chbGMAutoTop;
	System.Windows.Forms.CheckBox chbOTAlwaysTop;
	System.Windows.Forms.TabPage tabOptions;
	System.Windows.Forms.GroupBox gbAccount;
	System.Windows.Forms.TextBox txtPassword;
	System.Windows.Forms.Label lblPassword;
	System.Windows.Forms.TextBox txtUser;
	System.Windows.Forms.Label lblUser;
	System.Windows.Forms.TextBox txtHost;
	System.Windows.Forms.Label lblHost;
	System.Windows.Forms.GroupBox gbBasicGrouping;
	System.Windows.Forms.CheckBox chbSingleUpdate;
	System.Windows.Forms.GroupBox gbOtherOTitle;
	System.Windows.Forms.CheckBox chbOTransCtrl;
	System.Windows.Forms.CheckBox chbOTAltKey;
	System.Windows.Forms.CheckBox chbGrpCentered;
	System.Windows.Forms.GroupBox gbBtnClickMode;
	System.Windows.Forms.TextBox txtBtnClickModifier;
	System.Windows.Forms.CheckBox chbClickHover;
	System.Windows.Forms.GroupBox gbMbtn;
	System.Windows.Forms.RadioButton rbnMbtnRight;
	System.Windows.Forms.RadioButton rbnMbtnMid;
	System.Windows.Forms.RadioButton rbnMbtnLeft;
	System.Windows.Forms.CheckBox chbRightClickGrpEsc;
	System.Windows.Forms.CheckBox chbHMBalloonTips;
	/// <summary>
	/// Tells the first password edit after SetupOptions apart from later typing. SetPassword also
	/// lowers and raises it around its own Text assignments, so the nested TextChanged takes the
	/// unlocked path.
	/// </summary>
	bool passwordLocked;
	/// <summary>
	/// Profile that every handler reads and writes. Only SetupTab checks it for null; every other
	/// handler assumes it has been set by the constructor or SetStore.
	/// </summary>
	ProfileStore store;
	/// <summary>
	/// Last combo index recorded by SetupGroup, including -1 when nothing is selected. SetupTab
	/// uses it to restore the group selection after a rebuild.
	/// </summary>
	int groupIndex;
	/// <summary>
	/// Passed as the open-file dialog's starting folder in AddFiles.
	/// </summary>
	string initialDirectory = string.Empty;
	#endregion

	#region Constructors
	/// <summary>
	/// Default constructor.
	/// </summary>
	public OptionsForm()
	{
		InitializeComponent();

		ImageHelper.SetProgramIcon(this, false);
	}

	/// <summary>
	/// Constructor.
	/// </summary>
	/// <param name="profileStore">Represents a profile.</param>
	public OptionsForm(ProfileStore profileStore) : this()
	{
		// Chaining to this() builds the controls before the store is attached, so no tab handler
		// can run against an unset store during construction.
		SetStore(profileStore);
	}
	#endregion

	#region Destructors
	/// <summary>
	/// Disposes resources used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// Designer components are disposed only on an explicit Dispose, not from the finalizer
		// path.
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	#endregion
	/// <summary>
	/// Generated code.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));

		pnlDlgBtn = new System.Windows.Forms.Panel();
		btnCancel = new System.Windows.Forms.Button();
		btnOk = new System.Windows.Forms.Button();
		tabMain = new System.Windows.Forms.TabControl();
		tabProfile = new System.Windows.Forms.TabPage();
		gbFile = new System.Windows.Forms.GroupBox();
		btnFileVL = new System.Windows.Forms.Button();
		gbInfo = new System.Windows.Forms.GroupBox();
		lblPathContent = new System.Windows.Forms.Label();
		lblModDateContent = new System.Windows.Forms.Label();
		lblCreDateContent = new System.Windows.Forms.Label();
		btnFileRT = new System.Windows.Forms.Button();
		btnFileIL = new System.Windows.Forms.Button();
		btnFileLL = new System.Windows.Forms.Button();
		lblModDate = new System.Windows.Forms.Label();
		btnFileRF = new System.Windows.Forms.Button();
		lblDirContent = new System.Windows.Forms.Label();
		lblCustomIcon = new System.Windows.Forms.Label();
		btnFileVR = new System.Windows.Forms.Button();
		lblFileLL = new System.Windows.Forms.Label();
		lblDefGrp = new System.Windows.Forms.Label();
		lblModDateTitle = new System.Windows.Forms.Label();
		picFileIcon = new System.Windows.Forms.PictureBox();
		lblCreDate = new System.Windows.Forms.Label();
		btnDown = new System.Windows.Forms.Button();
		btnUp = new System.Windows.Forms.Button();
		lstFiles = new System.Windows.Forms.ListBox();
		btnFileRemove = new System.Windows.Forms.Button();
		btnFileAdd = new System.Windows.Forms.Button();
		gbGroup = new System.Windows.Forms.GroupBox();
		btnGrpAE = new System.Windows.Forms.Button();
		cmbGroups = new System.Windows.Forms.ComboBox();
		btnGrpRmv = new System.Windows.Forms.Button();
		btnGrpAdd = new System.Windows.Forms.Button();
		tabSettings = new System.Windows.Forms.TabPage();
		gbOther = new System.Windows.Forms.GroupBox();
		chbRightClickGrpEsc = new System.Windows.Forms.CheckBox();
		chbGrpCentered = new System.Windows.Forms.CheckBox();
		chbOTAlwaysTop = new System.Windows.Forms.CheckBox();
		nudOTOpacity = new System.Windows.Forms.NumericUpDown();
		chbGMAutoTop = new System.Windows.Forms.CheckBox();
		chbGMAlwaysTop = new System.Windows.Forms.CheckBox();
		nudGMTransparency = new System.Windows.Forms.NumericUpDown();
		chbOTAuto = new System.Windows.Forms.CheckBox();
		chbHMAlwaysTop = new System.Windows.Forms.CheckBox();
		gbActivation = new System.Windows.Forms.GroupBox();
		chbHMBalloonTips = new System.Windows.Forms.CheckBox();
		gbBtnClickMode = new System.Windows.Forms.GroupBox();
		txtBtnClickModifier = new System.Windows.Forms.TextBox();
		chbClickHover = new System.Windows.Forms.CheckBox();
		gbMbtn = new System.Windows.Forms.GroupBox();
		rbnMbtnRight = new System.Windows.Forms.RadioButton();
		rbnMbtnMid = new System.Windows.Forms.RadioButton();
		rbnMbtnLeft = new System.Windows.Forms.RadioButton();
		chbHMRmbGrouping = new System.Windows.Forms.CheckBox();
		chbOTAltKey = new System.Windows.Forms.CheckBox();
		nudDelayTitle = new System.Windows.Forms.NumericUpDown();
		lblDelayTitle = new System.Windows.Forms.Label();
		nudDelayGroup = new System.Windows.Forms.NumericUpDown();
		lblDelayGroup = new System.Windows.Forms.Label();
		tabOptions = new System.Windows.Forms.TabPage();
		gbOtherOTitle = new System.Windows.Forms.GroupBox();
		chbOTransCtrl = new System.Windows.Forms.CheckBox();
		gbBasicGrouping = new System.Windows.Forms.GroupBox();
		chbSingleUpdate = new System.Windows.Forms.CheckBox();
		gbAccount = new System.Windows.Forms.GroupBox();
		txtPassword = new System.Windows.Forms.TextBox();
		lblPassword = new System.Windows.Forms.Label();
		txtUser = new System.Windows.Forms.TextBox();
		lblUser = new System.Windows.Forms.Label();
		txtHost = new System.Windows.Forms.TextBox();
		lblHost = new System.Windows.Forms.Label();
		dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
		hpDlg = new System.Windows.Forms.HelpProvider();
		dlgBrowse = new System.Windows.Forms.FolderBrowserDialog();
		pnlDlgBtn.SuspendLayout();
		tabMain.SuspendLayout();
		tabProfile.SuspendLayout();
		gbFile.SuspendLayout();
		gbInfo.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(picFileIcon)).BeginInit();
		gbGroup.SuspendLayout();
		tabSettings.SuspendLayout();
		gbOther.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(nudOTOpacity)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(nudGMTransparency)).BeginInit();
		gbActivation.SuspendLayout();
		gbBtnClickMode.SuspendLayout();
		gbMbtn.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(nudDelayTitle)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(nudDelayGroup)).BeginInit();
		tabOptions.SuspendLayout();
		gbOtherOTitle.SuspendLayout();
		gbBasicGrouping.SuspendLayout();
		gbAccount.SuspendLayout();
		this.SuspendLayout();
		// 
		// pnlDlgBtn
		// 
		pnlDlgBtn.Controls.Add(btnCancel);
		pnlDlgBtn.Controls.Add(btnOk);
		pnlDlgBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
		pnlDlgBtn.Location = new System.Drawing.Point(0, 324);
		pnlDlgBtn.Name = "pnlDlgBtn";
		pnlDlgBtn.Size = new System.Drawing.Size(567, 29);
		pnlDlgBtn.TabIndex = 0;
		// 
		// btnCancel
		// 
		btnCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		hpDlg.SetHelpString(btnCancel, "Click here to close this window and discard it\'s new settings");
		btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
		btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		btnCancel.Location = new System.Drawing.Point(435, 3);
		btnCancel.Name = "btnCancel";
		hpDlg.SetShowHelp(btnCancel, true);
		btnCancel.Size = new System.Drawing.Size(125, 23);
		btnCancel.TabIndex = 1;
		btnCancel.Text = "Cancel";
		btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		btnCancel.UseVisualStyleBackColor = true;
		// 
		// btnOk
		// 
		btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
		hpDlg.SetHelpString(btnOk, "Click here to close this window and save it's settings");
		btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
		btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		btnOk.Location = new System.Drawing.Point(4, 3);
		btnOk.Name = "btnOk";
		hpDlg.SetShowHelp(btnOk, true);
		btnOk.Size = new System.Drawing.Size(125, 23);
		btnOk.TabIndex = 0;
		btnOk.Text = "OK";
		btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		btnOk.UseVisualStyleBackColor = true;
		// 
		// tabMain
		// 
		tabMain.Controls.Add(tabProfile);
		tabMain.Controls.Add(tabSettings);
		tabMain.Controls.Add(tabOptions);
		tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
		tabMain.HotTrack = true;
		tabMain.Location = new System.Drawing.Point(0, 0);
		tabMain.Multiline = true;
		tabMain.Name = "tabMain";
		tabMain.SelectedIndex = 0;
		tabMain.Size = new System.Drawing.Size(567, 324);
		tabMain.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
		tabMain.TabIndex = 0;
		// 
		// tabProfile
		// 
		tabProfile.Controls.Add(gbFile);
		tabProfile.Controls.Add(gbGroup);
		tabProfile.Location = new System.Drawing.Point(4, 22);
		tabProfile.Name = "tabProfile";
		tabProfile.Padding = new System.Windows.Forms.Padding(3);
		tabProfile.Size = new System.Drawing.Size(559, 298);
		tabProfile.TabIndex = 0;
		tabProfile.Text = "Profile";
		tabProfile.UseVisualStyleBackColor = true;
		tabProfile.Enter += new System.EventHandler(this.tabProfile_Enter);
		// 
		// gbFile
		// 
		gbFile.Controls.Add(btnFileVL);
		gbFile.Controls.Add(gbInfo);
		gbFile.Controls.Add(btnDown);
		gbFile.Controls.Add(btnUp);
		gbFile.Controls.Add(lstFiles);
		gbFile.Controls.Add(btnFileRemove);
		gbFile.Controls.Add(btnFileAdd);
		gbFile.Dock = System.Windows.Forms.DockStyle.Fill;
		gbFile.Location = new System.Drawing.Point(3, 52);
		gbFile.Name = "gbFile";
		gbFile.Size = new System.Drawing.Size(553, 243);
		gbFile.TabIndex = 1;
		gbFile.TabStop = false;
		gbFile.Text = " File ";
		// 
		// btnFileVL
		// 
		hpDlg.SetHelpString(btnFileVL, "Click to view this file using it\'s default editor");
		btnFileVL.Location = new System.Drawing.Point(162, 213);
		btnFileVL.Name = "btnFileVL";
		hpDlg.SetShowHelp(btnFileVL, true);
		btnFileVL.Size = new System.Drawing.Size(70, 23);
		btnFileVL.TabIndex = 3;
		btnFileVL.Text = "View Long";
		btnFileVL.UseVisualStyleBackColor = true;
		btnFileVL.Visible = false;
		// 
		// gbInfo
		// 
		gbInfo.Controls.Add(lblPathContent);
		gbInfo.Controls.Add(lblModDateContent);
		gbInfo.Controls.Add(lblCreDateContent);
		gbInfo.Controls.Add(btnFileRT);
		gbInfo.Controls.Add(btnFileIL);
		gbInfo.Controls.Add(btnFileLL);
		gbInfo.Controls.Add(lblModDate);
		gbInfo.Controls.Add(btnFileRF);
		gbInfo.Controls.Add(lblDirContent);
		gbInfo.Controls.Add(lblCustomIcon);
		gbInfo.Controls.Add(btnFileVR);
		gbInfo.Controls.Add(lblFileLL);
		gbInfo.Controls.Add(lblDefGrp);
		gbInfo.Controls.Add(lblModDateTitle);
		gbInfo.Controls.Add(picFileIcon);
		gbInfo.Controls.Add(lblCreDate);
		gbInfo.Location = new System.Drawing.Point(266, 13);
		gbInfo.Name = "gbInfo";
		gbInfo.Size = new System.Drawing.Size(282, 223);
		gbInfo.TabIndex = 6;
		gbInfo.TabStop = false;
		gbInfo.Text = " File Information ";
		// 
		// lblPathContent
		// 
		lblPathContent.AutoEllipsis = true;
		lblPathContent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		hpDlg.SetHelpString(lblPathContent, "This is the content file %PATH%");
		lblPathContent.Location = new System.Drawing.Point(9, 194);
		lblPathContent.Name = "lblPathContent";
		hpDlg.SetShowHelp(lblPathContent, true);
		lblPathContent.Size = new System.Drawing.Size(239, 20);
		lblPathContent.TabIndex = 13;
		lblPathContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lblModDateContent
		// 
		lblModDateContent.AutoEllipsis = true;
		lblModDateContent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		hpDlg.SetHelpString(lblModDateContent, "This is the file\'s date modified");
		lblModDateContent.Location = new System.Drawing.Point(144, 53);
		lblModDateContent.Name = "lblModDateContent";
		hpDlg.SetShowHelp(lblModDateContent, true);
		lblModDateContent.Size = new System.Drawing.Size(104, 20);
		lblModDateContent.TabIndex = 4;
		lblModDateContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lblCreDateContent
		// 
		lblCreDateContent.AutoEllipsis = true;
		lblCreDateContent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		hpDlg.SetHelpString(lblCreDateContent, "This is the file\'s date modified");
		lblCreDateContent.Location = new System.Drawing.Point(144, 16);
		lblCreDateContent.Name = "lblCreDateContent";
		hpDlg.SetShowHelp(lblCreDateContent, true);
		lblCreDateContent.Size = new System.Drawing.Size(104, 20);
		lblCreDateContent.TabIndex = 1;
		lblCreDateContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// btnFileRT
		// 
		btnFileRT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		hpDlg.SetHelpString(btnFileRT, "This is the reset value for the transparency (%RESET%)");
		btnFileRT.Image = ((System.Drawing.Image)(resources.GetObject("btnFileRT.Image")));
		btnFileRT.Location = new System.Drawing.Point(254, 192);
		btnFileRT.Name = "btnFileRT";
		hpDlg.SetShowHelp(btnFileRT, true);
		btnFileRT.Size = new System.Drawing.Size(22, 22);
		btnFileRT.TabIndex = 14;
		btnFileRT.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		btnFileRT.UseVisualStyleBackColor = true;
		btnFileRT.Click += new System.EventHandler(this.btnFileRT_Click);
		// 
		// btnFileIL
		// 
		btnFileIL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		hpDlg.SetHelpString(btnFileIL, "Click here to see and/or change this file\'s icon");
		btnFileIL.Image = ((System.Drawing.Image)(resources.GetObject("btnFileIL.Image")));
		btnFileIL.Location = new System.Drawing.Point(254, 51);
		btnFileIL.Name = "btnFileIL";
		hpDlg.SetShowHelp(btnFileIL, true);
		btnFileIL.Size = new System.Drawing.Size(22, 22);
		btnFileIL.TabIndex = 5;
		btnFileIL.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		btnFileIL.UseVisualStyleBackColor = true;
		btnFileIL.Click += new System.EventHandler(this.btnFileIL_Click);
		// 
		// btnFileLL
		// 
		btnFileLL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		hpDlg.SetHelpString(btnFileLL, "Click on this button to browse for the file\'s content");
		btnFileLL.Image = ((System.Drawing.Image)(resources.GetObject("btnFileLL.Image")));
		btnFileLL.Location = new System.Drawing.Point(254, 13);
		btnFileLL.Name = "btnFileLL";
		hpDlg.SetShowHelp(btnFileLL, true);
		btnFileLL.Size = new System.Drawing.Size(22, 22);
		btnFileLL.TabIndex = 2;
		btnFileLL.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		btnFileLL.UseVisualStyleBackColor = true;
		btnFileLL.Click += new System.EventHandler(this.btnFileLL_Click);
		// 
		// lblModDate
		// 
		lblModDate.Location = new System.Drawing.Point(6, 171);
		lblModDate.Name = "lblModDate";
		lblModDate.Size = new System.Drawing.Size(132, 20);
		lblModDate.TabIndex = 12;
		lblModDate.Text = "Custom Transparency";
		lblModDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// btnFileRF
		// 
		btnFileRF.AutoSize = true;
		btnFileRF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		hpDlg.SetHelpString(btnFileRF, "Click here to reset this file it\'s content file (%RESET%)");
		btnFileRF.Image = ((System.Drawing.Image)(resources.GetObject("btnFileRF.Image")));
		btnFileRF.Location = new System.Drawing.Point(254, 146);
		btnFileRF.Name = "btnFileRF";
		hpDlg.SetShowHelp(btnFileRF, true);
		btnFileRF.Size = new System.Drawing.Size(22, 22);
		btnFileRF.TabIndex = 11;
		btnFileRF.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		btnFileRF.UseVisualStyleBackColor = true;
		btnFileRF.Click += new System.EventHandler(this.btnFileRF_Click);
		// 
		// lblDirContent
		// 
		lblDirContent.AutoEllipsis = true;
		lblDirContent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		hpDlg.SetHelpString(lblDirContent, "This is the content file %PATH%");
		lblDirContent.Location = new System.Drawing.Point(9, 148);
		lblDirContent.Name = "lblDirContent";
		hpDlg.SetShowHelp(lblDirContent, true);
		lblDirContent.Size = new System.Drawing.Size(239, 20);
		lblDirContent.TabIndex = 10;
		lblDirContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lblCustomIcon
		// 
		lblCustomIcon.Location = new System.Drawing.Point(6, 128);
		lblCustomIcon.Name = "lblCustomIcon";
		lblCustomIcon.Size = new System.Drawing.Size(132, 20);
		lblCustomIcon.TabIndex = 9;
		lblCustomIcon.Text = "Custom Icon";
		lblCustomIcon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// btnFileVR
		// 
		btnFileVR.AutoSize = true;
		btnFileVR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		hpDlg.SetHelpString(btnFileVR, "Click here to view this file it\'s content");
		btnFileVR.Image = ((System.Drawing.Image)(resources.GetObject("btnFileVR.Image")));
		btnFileVR.Location = new System.Drawing.Point(254, 101);
		btnFileVR.Name = "btnFileVR";
		hpDlg.SetShowHelp(btnFileVR, true);
		btnFileVR.Size = new System.Drawing.Size(22, 22);
		btnFileVR.TabIndex = 8;
		btnFileVR.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		btnFileVR.UseVisualStyleBackColor = true;
		btnFileVR.Visible = false;
		// 
		// lblFileLL
		// 
		lblFileLL.AutoEllipsis = true;
		lblFileLL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		hpDlg.SetHelpString(lblFileLL, "This is the file\'s date modified");
		lblFileLL.Location = new System.Drawing.Point(9, 103);
		lblFileLL.Name = "lblFileLL";
		hpDlg.SetShowHelp(lblFileLL, true);
		lblFileLL.Size = new System.Drawing.Size(239, 20);
		lblFileLL.TabIndex = 7;
		lblFileLL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lblDefGrp
		// 
		lblDefGrp.Location = new System.Drawing.Point(6, 83);
		lblDefGrp.Name = "lblDefGrp";
		lblDefGrp.Size = new System.Drawing.Size(132, 20);
		lblDefGrp.TabIndex = 6;
		lblDefGrp.Text = "Custom Resource";
		lblDefGrp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lblModDateTitle
		// 
		lblModDateTitle.Location = new System.Drawing.Point(68, 53);
		lblModDateTitle.Name = "lblModDateTitle";
		lblModDateTitle.Size = new System.Drawing.Size(70, 20);
		lblModDateTitle.TabIndex = 3;
		lblModDateTitle.Text = "Date Modified:";
		lblModDateTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// picFileIcon
		// 
		picFileIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		hpDlg.SetHelpString(picFileIcon, "This is the file\'s icon");
		picFileIcon.Image = ((System.Drawing.Image)(resources.GetObject("picFileIcon.Image")));
		picFileIcon.Location = new System.Drawing.Point(19, 27);
		picFileIcon.Margin = new System.Windows.Forms.Padding(0);
		picFileIcon.Name = "picFileIcon";
		hpDlg.SetShowHelp(picFileIcon, true);
		picFileIcon.Size = new System.Drawing.Size(34, 34);
		picFileIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		picFileIcon.TabIndex = 2;
		picFileIcon.TabStop = false;
		// 
		// lblCreDate
		// 
		lblCreDate.Location = new System.Drawing.Point(68, 16);
		lblCreDate.Name = "lblCreDate";
		lblCreDate.Size = new System.Drawing.Size(70, 20);
		lblCreDate.TabIndex = 0;
		lblCreDate.Text = "Date Created:";
		lblCreDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// btnDown
		// 
		hpDlg.SetHelpString(btnDown, "Use this button to move selected file(s) down");
		btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
		btnDown.Location = new System.Drawing.Point(238, 120);
		btnDown.Name = "btnDown";
		hpDlg.SetShowHelp(btnDown, true);
		btnDown.Size = new System.Drawing.Size(22, 18);
		btnDown.TabIndex = 5;
		btnDown.UseVisualStyleBackColor = true;
		btnDown.Click += new System.EventHandler(this.btnDown_Click);
		// 
		// btnUp
		// 
		hpDlg.SetHelpString(btnUp, "Use this button to move selected file(s) up");
		btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
		btnUp.Location = new System.Drawing.Point(238, 96);
		btnUp.Name = "btnUp";
		hpDlg.SetShowHelp(btnUp, true);
		btnUp.Size = new System.Drawing.Size(22, 18);
		btnUp.TabIndex = 4;
		btnUp.UseVisualStyleBackColor = true;
		btnUp.Click += new System.EventHandler(this.btnUp_Click);
		// 
		// lstFiles
		// 
		lstFiles.FormattingEnabled = true;
		hpDlg.SetHelpKeyword(lstFiles, "");
		hpDlg.SetHelpString(lstFiles, "Files in this profile");
		lstFiles.Location = new System.Drawing.Point(6, 19);
		lstFiles.Name = "lstFiles";
		lstFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
		hpDlg.SetShowHelp(lstFiles, true);
		lstFiles.Size = new System.Drawing.Size(226, 186);
		lstFiles.TabIndex = 0;
		lstFiles.SelectedIndexChanged += new System.EventHandler(this.lstFiles_SelectedIndexChanged);
		// 
		// btnFileRemove
		// 
		hpDlg.SetHelpString(btnFileRemove, "Use this button to remove the selected file(s)");
		btnFileRemove.Location = new System.Drawing.Point(82, 213);
		btnFileRemove.Name = "btnFileRemove";
		hpDlg.SetShowHelp(btnFileRemove, true);
		btnFileRemove.Size = new System.Drawing.Size(70, 23);
		btnFileRemove.TabIndex = 2;
		btnFileRemove.Text = "Delete";
		btnFileRemove.UseVisualStyleBackColor = true;
		btnFileRemove.Click += new System.EventHandler(this.btnFileRemove_Click);
		// 
		// btnFileAdd
		// 
		hpDlg.SetHelpString(btnFileAdd, "Use this button to add file(s) to this group");
		btnFileAdd.Location = new System.Drawing.Point(6, 213);
		btnFileAdd.Name = "btnFileAdd";
		hpDlg.SetShowHelp(btnFileAdd, true);
		btnFileAdd.Size = new System.Drawing.Size(70, 23);
		btnFileAdd.TabIndex = 1;
		btnFileAdd.Text = "Add...";
		btnFileAdd.UseVisualStyleBackColor = true;
		btnFileAdd.Click += new System.EventHandler(this.btnFileAdd_Click);
		// 
		// gbGroup
		// 
		gbGroup.Controls.Add(btnGrpAE);
		gbGroup.Controls.Add(cmbGroups);
		gbGroup.Controls.Add(btnGrpRmv);
		gbGroup.Controls.Add(btnGrpAdd);
		gbGroup.Dock = System.Windows.Forms.DockStyle.Top;
		gbGroup.Location = new System.Drawing.Point(3, 3);
		gbGroup.Name = "gbGroup";
		gbGroup.Size = new System.Drawing.Size(553, 49);
		gbGroup.TabIndex = 0;
		gbGroup.TabStop = false;
		gbGroup.Text = " Group ";
		// 
		// btnGrpAE
		// 
		hpDlg.SetHelpString(btnGrpAE, "Use this button to rename the current group");
		btnGrpAE.Location = new System.Drawing.Point(362, 17);
		btnGrpAE.Name = "btnGrpAE";
		hpDlg.SetShowHelp(btnGrpAE, true);
		btnGrpAE.Size = new System.Drawing.Size(90, 23);
		btnGrpAE.TabIndex = 2;
		btnGrpAE.Text = "Edit";
		btnGrpAE.UseVisualStyleBackColor = true;
		btnGrpAE.Click += new System.EventHandler(this.btnGrpAE_Click);
		// 
		// cmbGroups
		// 
		cmbGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbGroups.FormattingEnabled = true;
		hpDlg.SetHelpKeyword(cmbGroups, "");
		hpDlg.SetHelpString(cmbGroups, "Groups in current profile");
		cmbGroups.Location = new System.Drawing.Point(6, 19);
		cmbGroups.Name = "cmbGroups";
		hpDlg.SetShowHelp(cmbGroups, true);
		cmbGroups.Size = new System.Drawing.Size(226, 21);
		cmbGroups.TabIndex = 0;
		cmbGroups.SelectedIndexChanged += new System.EventHandler(this.cmbGroups_SelectedIndexChanged);
		// 
		// btnGrpRmv
		// 
		hpDlg.SetHelpString(btnGrpRmv, "Use this button to delete the current group");
		btnGrpRmv.Location = new System.Drawing.Point(458, 17);
		btnGrpRmv.Name = "btnGrpRmv";
		hpDlg.SetShowHelp(btnGrpRmv, true);
		btnGrpRmv.Size = new System.Drawing.Size(90, 23);
		btnGrpRmv.TabIndex = 3;
		btnGrpRmv.Text = "Delete";
		btnGrpRmv.UseVisualStyleBackColor = true;
		btnGrpRmv.Click += new System.EventHandler(this.btnGrpRmv_Click);
		// 
		// btnGrpAdd
		// 
		hpDlg.SetHelpString(btnGrpAdd, "Use this button to create a new group");
		btnGrpAdd.Location = new System.Drawing.Point(266, 17);
		btnGrpAdd.Name = "btnGrpAdd";
		hpDlg.SetShowHelp(btnGrpAdd, true);
		btnGrpAdd.Size = new System.Drawing.Size(90, 23);
		btnGrpAdd.TabIndex = 1;
		btnGrpAdd.Text = "Add";
		btnGrpAdd.UseVisualStyleBackColor = true;
		btnGrpAdd.Click += new System.EventHandler(this.btnGrpAdd_Click);
		// 
		// tabSettings
		// 
		tabSettings.Controls.Add(gbOther);
		tabSettings.Controls.Add(gbActivation);
		tabSettings.Location = new System.Drawing.Point(4, 22);
		tabSettings.Name = "tabSettings";
		tabSettings.Padding = new System.Windows.Forms.Padding(3);
		tabSettings.Size = new System.Drawing.Size(559, 298);
		tabSettings.TabIndex = 1;
		tabSettings.Text = "Settings";
		tabSettings.UseVisualStyleBackColor = true;
		tabSettings.Enter += new System.EventHandler(this.tabSettings_Enter);
		// 
		// gbOther
		// 
		gbOther.Controls.Add(chbRightClickGrpEsc);
		gbOther.Controls.Add(chbGrpCentered);
		gbOther.Controls.Add(chbOTAlwaysTop);
		gbOther.Controls.Add(nudOTOpacity);
		gbOther.Controls.Add(chbGMAutoTop);
		gbOther.Controls.Add(chbGMAlwaysTop);
		gbOther.Controls.Add(nudGMTransparency);
		gbOther.Controls.Add(chbOTAuto);
		gbOther.Controls.Add(chbHMAlwaysTop);
		gbOther.Location = new System.Drawing.Point(235, 6);
		gbOther.Name = "gbOther";
		gbOther.Size = new System.Drawing.Size(221, 231);
		gbOther.TabIndex = 1;
		gbOther.TabStop = false;
		gbOther.Text = " Other ";
		// 
		// chbRightClickGrpEsc
		// 
		chbRightClickGrpEsc.Checked = true;
		chbRightClickGrpEsc.CheckState = System.Windows.Forms.CheckState.Checked;
		hpDlg.SetHelpString(chbRightClickGrpEsc, "Closes the menu when you click on an item");
		chbRightClickGrpEsc.Location = new System.Drawing.Point(6, 196);
		chbRightClickGrpEsc.Name = "chbRightClickGrpEsc";
		hpDlg.SetShowHelp(chbRightClickGrpEsc, true);
		chbRightClickGrpEsc.Size = new System.Drawing.Size(158, 24);
		chbRightClickGrpEsc.TabIndex = 8;
		chbRightClickGrpEsc.Text = "Clicks escape Group Menu";
		chbRightClickGrpEsc.UseVisualStyleBackColor = true;
		chbRightClickGrpEsc.CheckedChanged += new System.EventHandler(this.chbRightClickGrpEsc_CheckedChanged);
		// 
		// chbGrpCentered
		// 
		chbGrpCentered.Checked = true;
		chbGrpCentered.CheckState = System.Windows.Forms.CheckState.Checked;
		hpDlg.SetHelpString(chbGrpCentered, "Closes the menu when you click on an item");
		chbGrpCentered.Location = new System.Drawing.Point(6, 166);
		chbGrpCentered.Name = "chbGrpCentered";
		hpDlg.SetShowHelp(chbGrpCentered, true);
		chbGrpCentered.Size = new System.Drawing.Size(158, 24);
		chbGrpCentered.TabIndex = 7;
		chbGrpCentered.Text = "Center the group menu";
		chbGrpCentered.UseVisualStyleBackColor = true;
		chbGrpCentered.CheckedChanged += new System.EventHandler(this.chbGrpCentered_CheckedChanged);
		// 
		// chbOTAlwaysTop
		// 
		chbOTAlwaysTop.Checked = true;
		chbOTAlwaysTop.CheckState = System.Windows.Forms.CheckState.Checked;
		hpDlg.SetHelpString(chbOTAlwaysTop, "Makes the Group Menu stay on top when deactivated");
		chbOTAlwaysTop.Location = new System.Drawing.Point(6, 106);
		chbOTAlwaysTop.Name = "chbOTAlwaysTop";
		hpDlg.SetShowHelp(chbOTAlwaysTop, true);
		chbOTAlwaysTop.Size = new System.Drawing.Size(158, 24);
		chbOTAlwaysTop.TabIndex = 4;
		chbOTAlwaysTop.Text = "Keep group menu on top";
		chbOTAlwaysTop.UseVisualStyleBackColor = true;
		chbOTAlwaysTop.CheckedChanged += new System.EventHandler(this.chbOTAlwaysTop_CheckedChanged);
		// 
		// nudOTOpacity
		// 
		hpDlg.SetHelpString(nudOTOpacity, "This is the title opacity settings");
		nudOTOpacity.Location = new System.Drawing.Point(170, 136);
		nudOTOpacity.Maximum = new decimal(new int[] {
        20,
        0,
        0,
        0});
		nudOTOpacity.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
		nudOTOpacity.Name = "nudOTOpacity";
		hpDlg.SetShowHelp(nudOTOpacity, true);
		nudOTOpacity.Size = new System.Drawing.Size(37, 20);
		nudOTOpacity.TabIndex = 6;
		nudOTOpacity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		nudOTOpacity.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
		nudOTOpacity.ValueChanged += new System.EventHandler(this.nudOTOpacity_ValueChanged);
		// 
		// chbGMAutoTop
		// 
		chbGMAutoTop.Checked = true;
		chbGMAutoTop.CheckState = System.Windows.Forms.CheckState.Checked;
		hpDlg.SetHelpString(chbGMAutoTop, "Enables automatic top activation and deactivation");
		chbGMAutoTop.Location = new System.Drawing.Point(6, 136);
		chbGMAutoTop.Name = "chbGMAutoTop";
		hpDlg.SetShowHelp(chbGMAutoTop, true);
		chbGMAutoTop.Size = new System.Drawing.Size(158, 24);
		chbGMAutoTop.TabIndex = 5;
		chbGMAutoTop.Text = "Automatic deactivation";
		chbGMAutoTop.UseVisualStyleBackColor = true;
		chbGMAutoTop.CheckedChanged += new System.EventHandler(this.chbGMAutoTop_CheckedChanged);
		// 
		// chbGMAlwaysTop
		// 
		chbGMAlwaysTop.Checked = true;
		chbGMAlwaysTop.CheckState = System.Windows.Forms.CheckState.Checked;
		hpDlg.SetHelpString(chbGMAlwaysTop, "Enables always on top setting");
		chbGMAlwaysTop.Location = new System.Drawing.Point(6, 46);
		chbGMAlwaysTop.Name = "chbGMAlwaysTop";
		hpDlg.SetShowHelp(chbGMAlwaysTop, true);
		chbGMAlwaysTop.Size = new System.Drawing.Size(159, 24);
		chbGMAlwaysTop.TabIndex = 1;
		chbGMAlwaysTop.Text = "Keep group on top";
		chbGMAlwaysTop.UseVisualStyleBackColor = true;
		chbGMAlwaysTop.CheckedChanged += new System.EventHandler(this.chbGMAlwaysTop_CheckedChanged);
		// 
		// nudGMTransparency
		// 
		hpDlg.SetHelpString(nudGMTransparency, "This is the group transparency opacity value");
		nudGMTransparency.Location = new System.Drawing.Point(170, 76);
		nudGMTransparency.Maximum = new decimal(new int[] {
        20,
        0,
        0,
        0});
		nudGMTransparency.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
		nudGMTransparency.Name = "nudGMTransparency";
		hpDlg.SetShowHelp(nudGMTransparency, true);
		nudGMTransparency.Size = new System.Drawing.Size(37, 20);
		nudGMTransparency.TabIndex = 3;
		nudGMTransparency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		nudGMTransparency.Value = new decimal(new int[] {
        2,
        0,
        0,
        0});
		nudGMTransparency.ValueChanged += new System.EventHandler(this.nudGMTransparency_ValueChanged);
		// 
		// chbOTAuto
		// 
		chbOTAuto.Checked = true;
		chbOTAuto.CheckState = System.Windows.Forms.CheckState.Checked;
		hpDlg.SetHelpString(chbOTAuto, "Enables always on top setting");
		chbOTAuto.Location = new System.Drawing.Point(6, 76);
		chbOTAuto.Name = "chbOTAuto";
		hpDlg.SetShowHelp(chbOTAuto, true);
		chbOTAuto.Size = new System.Drawing.Size(158, 24);
		chbOTAuto.TabIndex = 2;
		chbOTAuto.Text = "Automatically activate";
		chbOTAuto.UseVisualStyleBackColor = true;
		chbOTAuto.CheckedChanged += new System.EventHandler(this.chbOTAuto_CheckedChanged);
		// 
		// chbHMAlwaysTop
		// 
		chbHMAlwaysTop.Checked = true;
		chbHMAlwaysTop.CheckState = System.Windows.Forms.CheckState.Checked;
		hpDlg.SetHelpString(chbHMAlwaysTop, "Keeps the title name on top of other windows");
		chbHMAlwaysTop.Location = new System.Drawing.Point(6, 16);
		chbHMAlwaysTop.Name = "chbHMAlwaysTop";
		hpDlg.SetShowHelp(chbHMAlwaysTop, true);
		chbHMAlwaysTop.Size = new System.Drawing.Size(159, 24);
		chbHMAlwaysTop.TabIndex = 0;
		chbHMAlwaysTop.Text = "Keep title name on top";
		chbHMAlwaysTop.UseVisualStyleBackColor = true;
		chbHMAlwaysTop.CheckedChanged += new System.EventHandler(this.chbHMAlwaysTop_CheckedChanged);
		// 
		// gbActivation
		// 
		gbActivation.Controls.Add(chbHMBalloonTips);
		gbActivation.Controls.Add(gbBtnClickMode);
		gbActivation.Controls.Add(gbMbtn);
		gbActivation.Controls.Add(chbHMRmbGrouping);
		gbActivation.Controls.Add(chbOTAltKey);
		gbActivation.Controls.Add(nudDelayTitle);
		gbActivation.Controls.Add(lblDelayTitle);
		gbActivation.Controls.Add(nudDelayGroup);
		gbActivation.Controls.Add(lblDelayGroup);
		gbActivation.Location = new System.Drawing.Point(8, 6);
		gbActivation.Name = "gbActivation";
		gbActivation.Size = new System.Drawing.Size(221, 231);
		gbActivation.TabIndex = 0;
		gbActivation.TabStop = false;
		gbActivation.Text = " Activation ";
		// 
		// chbHMBalloonTips
		// 
		chbHMBalloonTips.AutoSize = true;
		chbHMBalloonTips.Checked = true;
		chbHMBalloonTips.CheckState = System.Windows.Forms.CheckState.Checked;
		hpDlg.SetHelpString(chbHMBalloonTips, "Shows a balloon tip when you click on an item");
		chbHMBalloonTips.Location = new System.Drawing.Point(6, 73);
		chbHMBalloonTips.Name = "chbHMBalloonTips";
		hpDlg.SetShowHelp(chbHMBalloonTips, true);
		chbHMBalloonTips.Size = new System.Drawing.Size(136, 17);
		chbHMBalloonTips.TabIndex = 5;
		chbHMBalloonTips.Text = "Show Group Balloon Tips";
		chbHMBalloonTips.UseVisualStyleBackColor = true;
		chbHMBalloonTips.CheckedChanged += new System.EventHandler(this.chbHMBalloonTips_CheckedChanged);
		// 
		// gbBtnClickMode
		// 
		gbBtnClickMode.Controls.Add(txtBtnClickModifier);
		gbBtnClickMode.Controls.Add(chbClickHover);
		hpDlg.SetHelpString(gbBtnClickMode, "");
		gbBtnClickMode.Location = new System.Drawing.Point(6, 181);
		gbBtnClickMode.Name = "gbBtnClickMode";
		hpDlg.SetShowHelp(gbBtnClickMode, false);
		gbBtnClickMode.Size = new System.Drawing.Size(209, 44);
		gbBtnClickMode.TabIndex = 8;
		gbBtnClickMode.TabStop = false;
		gbBtnClickMode.Text = "Activate By";
		// 
		// txtBtnClickModifier
		// 
		hpDlg.SetHelpString(txtBtnClickModifier, "Press a function key to use as modifier");
		txtBtnClickModifier.Location = new System.Drawing.Point(101, 17);
		txtBtnClickModifier.Name = "txtBtnClickModifier";
		txtBtnClickModifier.ReadOnly = true;
		hpDlg.SetShowHelp(txtBtnClickModifier, true);
		txtBtnClickModifier.Size = new System.Drawing.Size(102, 20);
		txtBtnClickModifier.TabIndex = 1;
		txtBtnClickModifier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBtnClickModifier_KeyDown);
		// 
		// chbClickHover
		// 
		chbClickHover.AutoSize = true;
		chbClickHover.Checked = true;
		chbClickHover.CheckState = System.Windows.Forms.CheckState.Checked;
		hpDlg.SetHelpString(chbClickHover, "Hovering over the title\'s button will launch it\'s group");
		chbClickHover.Location = new System.Drawing.Point(6, 19);
		chbClickHover.Name = "chbClickHover";
		hpDlg.SetShowHelp(chbClickHover, true);
		chbClickHover.Size = new System.Drawing.Size(73, 17);
		chbClickHover.TabIndex = 0;
		chbClickHover.Text = "Hovering +";
		chbClickHover.UseVisualStyleBackColor = true;
		chbClickHover.CheckedChanged += new System.EventHandler(this.chbClickHover_CheckedChanged);
		// 
		// gbMbtn
		// 
		gbMbtn.Controls.Add(rbnMbtnRight);
		gbMbtn.Controls.Add(rbnMbtnMid);
		gbMbtn.Controls.Add(rbnMbtnLeft);
		hpDlg.SetHelpString(gbMbtn, "Clicking on a title with the selected mouse button(s) will launch it\'s group menu");
		gbMbtn.Location = new System.Drawing.Point(6, 131);
		gbMbtn.Name = "gbMbtn";
		hpDlg.SetShowHelp(gbMbtn, true);
		gbMbtn.Size = new System.Drawing.Size(209, 44);
		gbMbtn.TabIndex = 7;
		gbMbtn.TabStop = false;
		gbMbtn.Text = "Mouse buttons";
		// 
		// rbnMbtnRight
		// 
		rbnMbtnRight.AutoSize = true;
		rbnMbtnRight.Location = new System.Drawing.Point(153, 19);
		rbnMbtnRight.Name = "rbnMbtnRight";
		rbnMbtnRight.Size = new System.Drawing.Size(50, 17);
		rbnMbtnRight.TabIndex = 2;
		rbnMbtnRight.Text = "Right";
		rbnMbtnRight.UseVisualStyleBackColor = true;
		rbnMbtnRight.CheckedChanged += new System.EventHandler(this.rbnMbtn_CheckedChanged);
		// 
		// rbnMbtnMid
		// 
		rbnMbtnMid.AutoSize = true;
		rbnMbtnMid.Checked = true;
		rbnMbtnMid.Location = new System.Drawing.Point(74, 19);
		rbnMbtnMid.Name = "rbnMbtnMid";
		rbnMbtnMid.Size = new System.Drawing.Size(56, 17);
		rbnMbtnMid.TabIndex = 1;
		rbnMbtnMid.TabStop = true;
		rbnMbtnMid.Text = "Middle";
		rbnMbtnMid.UseVisualStyleBackColor = true;
		rbnMbtnMid.CheckedChanged += new System.EventHandler(this.rbnMbtn_CheckedChanged);
		// 
		// rbnMbtnLeft
		// 
		rbnMbtnLeft.AutoSize = true;
		rbnMbtnLeft.Location = new System.Drawing.Point(6, 19);
		rbnMbtnLeft.Name = "rbnMbtnLeft";
		rbnMbtnLeft.Size = new System.Drawing.Size(43, 17);
		rbnMbtnLeft.TabIndex = 0;
		rbnMbtnLeft.Text = "Left";
		rbnMbtnLeft.UseVisualStyleBackColor = true;
		rbnMbtnLeft.CheckedChanged += new System.EventHandler(this.rbnMbtn_CheckedChanged);
		// 
		// chbHMRmbGrouping
		// 
		chbHMRmbGrouping.AutoSize = true;
		chbHMRmbGrouping.Checked = true;
		chbHMRmbGrouping.CheckState = System.Windows.Forms.CheckState.Checked;
		hpDlg.SetHelpString(chbHMRmbGrouping, "Enables right click grouping menu");
		chbHMRmbGrouping.Location = new System.Drawing.Point(6, 96);
		chbHMRmbGrouping.Name = "chbHMRmbGrouping";
		hpDlg.SetShowHelp(chbHMRmbGrouping, true);
		chbHMRmbGrouping.Size = new System.Drawing.Size(178, 17);
		chbHMRmbGrouping.TabIndex = 6;
		chbHMRmbGrouping.Text = "Right click grouping menu";
		chbHMRmbGrouping.UseVisualStyleBackColor = true;
		chbHMRmbGrouping.CheckedChanged += new System.EventHandler(this.chbHMRmbGrouping_CheckedChanged);
		// 
		// chbOTAltKey
		// 
		chbOTAltKey.AutoSize = true;
		chbOTAltKey.Checked = true;
		chbOTAltKey.CheckState = System.Windows.Forms.CheckState.Checked;
		hpDlg.SetHelpString(chbOTAltKey, "Hovering with the mouse cursor over the group menu while holding the ALT key will bring the group menu to focus");
		chbOTAltKey.Location = new System.Drawing.Point(6, 50);
		chbOTAltKey.Name = "chbOTAltKey";
		hpDlg.SetShowHelp(chbOTAltKey, true);
		chbOTAltKey.Size = new System.Drawing.Size(130, 17);
		chbOTAltKey.TabIndex = 4;
		chbOTAltKey.Text = "Alt key forces activation";
		chbOTAltKey.UseVisualStyleBackColor = true;
		chbOTAltKey.CheckedChanged += new System.EventHandler(this.chbOTAltKey_CheckedChanged);
		// 
		// nudDelayTitle
		// 
		hpDlg.SetHelpString(nudDelayTitle, "This is the title popup delay setting");
		nudDelayTitle.Location = new System.Drawing.Point(178, 19);
		nudDelayTitle.Maximum = new decimal(new int[] {
        20,
        0,
        0,
        0});
		nudDelayTitle.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
		nudDelayTitle.Name = "nudDelayTitle";
		hpDlg.SetShowHelp(nudDelayTitle, true);
		nudDelayTitle.Size = new System.Drawing.Size(37, 20);
		nudDelayTitle.TabIndex = 3;
		nudDelayTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		nudDelayTitle.Value = new decimal(new int[] {
        2,
        0,
        0,
        0});
		nudDelayTitle.ValueChanged += new System.EventHandler(this.nudDelayTitle_ValueChanged);
		// 
		// lblDelayTitle
		// 
		lblDelayTitle.Location = new System.Drawing.Point(116, 21);
		lblDelayTitle.Name = "lblDelayTitle";
		lblDelayTitle.Size = new System.Drawing.Size(56, 15);
		lblDelayTitle.TabIndex = 2;
		lblDelayTitle.Text = "Title delay";
		// 
		// nudDelayGroup
		// 
		hpDlg.SetHelpString(nudDelayGroup, "This is the group popup delay setting");
		nudDelayGroup.Location = new System.Drawing.Point(65, 19);
		nudDelayGroup.Maximum = new decimal(new int[] {
        20,
        0,
        0,
        0});
		nudDelayGroup.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
		nudDelayGroup.Name = "nudDelayGroup";
		hpDlg.SetShowHelp(nudDelayGroup, true);
		nudDelayGroup.Size = new System.Drawing.Size(37, 20);
		nudDelayGroup.TabIndex = 1;
		nudDelayGroup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		nudDelayGroup.Value = new decimal(new int[] {
        4,
        0,
        0,
        0});
		nudDelayGroup.ValueChanged += new System.EventHandler(this.nudDelayGroup_ValueChanged);
		// 
		// lblDelayGroup
		// 
		lblDelayGroup.Location = new System.Drawing.Point(3, 21);
		lblDelayGroup.Name = "lblDelayGroup";
		lblDelayGroup.Size = new System.Drawing.Size(56, 15);
		lblDelayGroup.TabIndex = 0;
		lblDelayGroup.Text = "Group Delay";
		// 
		// tabOptions
		// 
		tabOptions.Controls.Add(gbOtherOTitle);
		tabOptions.Controls.Add(gbBasicGrouping);
		tabOptions.Controls.Add(gbAccount);
		tabOptions.Location = new System.Drawing.Point(4, 22);
		tabOptions.Name = "tabOptions";
		tabOptions.Padding = new System.Windows.Forms.Padding(3);
		tabOptions.Size = new System.Drawing.Size(559, 298);
		tabOptions.TabIndex = 2;
		tabOptions.Text = "Options";
		tabOptions.UseVisualStyleBackColor = true;
		tabOptions.Enter += new System.EventHandler(this.tabOptions_Enter);
		// 
		// gbOtherOTitle
		// 
		gbOtherOTitle.Controls.Add(chbOTransCtrl);
		gbOtherOTitle.Location = new System.Drawing.Point(8, 6);
		gbOtherOTitle.Name = "gbOtherOTitle";
		gbOtherOTitle.Size = new System.Drawing.Size(249, 49);
		gbOtherOTitle.TabIndex = 0;
		gbOtherOTitle.TabStop = false;
		gbOtherOTitle.Text = " Other Options ";
		// 
		// chbOTransCtrl
		// 
		chbOTransCtrl.AutoSize = true;
		hpDlg.SetHelpString(chbOTransCtrl, "Holding the CTRL key while clicking an item in the Group Menu will exit the group");
		chbOTransCtrl.Location = new System.Drawing.Point(7, 20);
		chbOTransCtrl.Name = "chbOTransCtrl";
		hpDlg.SetShowHelp(chbOTransCtrl, true);
		chbOTransCtrl.Size = new System.Drawing.Size(123, 17);
		chbOTransCtrl.TabIndex = 0;
		chbOTransCtrl.Text = "Ctrl key exits the group";
		chbOTransCtrl.UseVisualStyleBackColor = true;
		chbOTransCtrl.CheckedChanged += new System.EventHandler(this.chbOTransCtrl_CheckedChanged);
		// 
		// gbBasicGrouping
		// 
		gbBasicGrouping.Controls.Add(chbSingleUpdate);
		gbBasicGrouping.Location = new System.Drawing.Point(8, 170);
		gbBasicGrouping.Name = "gbBasicGrouping";
		gbBasicGrouping.Size = new System.Drawing.Size(249, 49);
		gbBasicGrouping.TabIndex = 2;
		gbBasicGrouping.TabStop = false;
		gbBasicGrouping.Text = " Group Options ";
		// 
		// chbSingleUpdate
		// 
		chbSingleUpdate.AutoSize = true;
		hpDlg.SetHelpString(chbSingleUpdate, "Checking for updates once a day instead if it is called upon separately");
		chbSingleUpdate.Location = new System.Drawing.Point(11, 19);
		chbSingleUpdate.Name = "chbSingleUpdate";
		hpDlg.SetShowHelp(chbSingleUpdate, true);
		chbSingleUpdate.Size = new System.Drawing.Size(113, 17);
		chbSingleUpdate.TabIndex = 0;
		chbSingleUpdate.Text = "Update single time";
		chbSingleUpdate.UseVisualStyleBackColor = true;
		chbSingleUpdate.CheckedChanged += new System.EventHandler(this.chbSingleUpdate_CheckedChanged);
		// 
		// gbAccount
		// 
		gbAccount.Controls.Add(txtPassword);
		gbAccount.Controls.Add(lblPassword);
		gbAccount.Controls.Add(txtUser);
		gbAccount.Controls.Add(lblUser);
		gbAccount.Controls.Add(txtHost);
		gbAccount.Controls.Add(lblHost);
		gbAccount.Location = new System.Drawing.Point(8, 61);
		gbAccount.Name = "gbAccount";
		gbAccount.Size = new System.Drawing.Size(249, 103);
		gbAccount.TabIndex = 1;
		gbAccount.TabStop = false;
		gbAccount.Text = " Account ";
		// 
		// txtPassword
		// 
		hpDlg.SetHelpString(txtPassword, "This is the password");
		txtPassword.Location = new System.Drawing.Point(79, 73);
		txtPassword.Name = "txtPassword";
		hpDlg.SetShowHelp(txtPassword, true);
		txtPassword.Size = new System.Drawing.Size(162, 20);
		txtPassword.TabIndex = 5;
		txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
		// 
		// lblPassword
		// 
		lblPassword.AutoSize = true;
		lblPassword.Location = new System.Drawing.Point(8, 77);
		lblPassword.Name = "lblPassword";
		lblPassword.Size = new System.Drawing.Size(65, 13);
		lblPassword.TabIndex = 4;
		lblPassword.Text = "Password:";
		// 
		// txtUser
		// 
		hpDlg.SetHelpString(txtUser, "This is the user name");
		txtUser.Location = new System.Drawing.Point(79, 47);
		txtUser.Name = "txtUser";
		hpDlg.SetShowHelp(txtUser, true);
		txtUser.Size = new System.Drawing.Size(162, 20);
		txtUser.TabIndex = 3;
		txtUser.TextChanged += new System.EventHandler(this.txtUser_TextChanged);
		// 
		// lblUser
		// 
		lblUser.AutoSize = true;
		lblUser.Location = new System.Drawing.Point(8, 50);
		lblUser.Name = "lblUser";
		lblUser.Size = new System.Drawing.Size(35, 13);
		lblUser.TabIndex = 2;
		lblUser.Text = "User:";
		// 
		// txtHost
		// 
		hpDlg.SetHelpString(txtHost, "This is the host name");
		txtHost.Location = new System.Drawing.Point(79, 20);
		txtHost.Name = "txtHost";
		hpDlg.SetShowHelp(txtHost, true);
		txtHost.Size = new System.Drawing.Size(162, 20);
		txtHost.TabIndex = 1;
		txtHost.TextChanged += new System.EventHandler(this.txtHost_TextChanged);
		// 
		// lblHost
		// 
		lblHost.AutoSize = true;
		lblHost.Location = new System.Drawing.Point(8, 23);
		lblHost.Name = "lblHost";
		lblHost.Size = new System.Drawing.Size(52, 13);
		lblHost.TabIndex = 0;
		lblHost.Text = "Host:";
		// 
		// dlgOpenFile
		// 
		dlgOpenFile.DefaultExt = "exe";
		dlgOpenFile.Filter = "All Files (*.*)|*.*";
		dlgOpenFile.Multiselect = true;
		dlgOpenFile.RestoreDirectory = true;
		dlgOpenFile.SupportMultiDottedExtensions = true;
		// 
		// dlgBrowse
		// 
		dlgBrowse.Description = "Please select a directory that contains all the needed files to run this title";
		// 
		// OptionsForm
		// 
		AcceptButton = btnOk;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		CancelButton = btnCancel;
		ClientSize = new System.Drawing.Size(567, 353);
		this.Controls.Add(tabMain);
		this.Controls.Add(pnlDlgBtn);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		HelpButton = true;
		Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		MaximizeBox = false;
		MinimizeBox = false;
		this.Name = "OptionsForm";
		StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Control Panel";
		pnlDlgBtn.ResumeLayout(false);
		tabMain.ResumeLayout(false);
		tabProfile.ResumeLayout(false);
		gbFile.ResumeLayout(false);
		gbInfo.ResumeLayout(false);
		gbInfo.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(picFileIcon)).EndInit();
		gbGroup.ResumeLayout(false);
		tabSettings.ResumeLayout(false);
		gbOther.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(nudOTOpacity)).EndInit();
		((System.ComponentModel.ISupportInitialize)(nudGMTransparency)).EndInit();
		gbActivation.ResumeLayout(false);
		gbActivation.PerformLayout();
		gbBtnClickMode.ResumeLayout(false);
		gbBtnClickMode.PerformLayout();
		gbMbtn.ResumeLayout(false);
		gbMbtn.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(nudDelayTitle)).EndInit();
		((System.ComponentModel.ISupportInitialize)(nudDelayGroup)).EndInit();
		tabOptions.ResumeLayout(false);
		gbOtherOTitle.ResumeLayout(false);
		gbOtherOTitle.PerformLayout();
		gbBasicGrouping.ResumeLayout(false);
		gbBasicGrouping.PerformLayout();
		gbAccount.ResumeLayout(false);
		gbAccount.PerformLayout();
		this.ResumeLayout(false);
	}
	/// <summary>
	/// Gets the current profile.
	/// </summary>
	public ProfileStore GetStore()
	{
		return store;
	}
	/// <summary>
	/// Sets the current profile.
	/// </summary>
	public void SetStore(ProfileStore profileStore)
	{
		store = profileStore;
	}
	/// <summary>
	/// Gets the selected group index.
	/// </summary>
	public int GetGroupIndex()
	{
		// Read by SetupTab, so an index set by a caller before the Profile tab is entered picks
		// the initial group.
		return groupIndex;
	}
	/// <summary>
	/// Sets the selected group index.
	/// </summary>
	/// <param name="index"></param>
	public void SetGroupIndex(int index)
	{
		groupIndex = index;
	}
	/// <summary>
	/// Sets a certain tab to show.
	/// </summary>
	/// <param name="tab"></param>
	public void SelectTab(OptionsTab tab)
	{
		// The enum's numeric value is used directly as the page index, in the order the pages were
		// added: Profile, Settings, Options.
		tabMain.SelectedIndex = (int)tab;
	}
	#region Generated Handlers
	void tabProfile_Enter(object sender, System.EventArgs e)
	{
		// Enter fires on every visit to the tab, so the whole group and file view is rebuilt from
		// the store each time.
		SetupTab();
	}

	void cmbGroups_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// Also called directly, with a null EventArgs, by the item edit methods to reload the file
		// list.
		SetupGroup();
	}

	void lstFiles_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// Runs on every selection change, including changes caused by removing or reloading list
		// items.
		SetupFile();
	}

	void btnGrpAdd_Click(object sender, System.EventArgs e)
	{
		AddGroup();
	}

	void btnGrpAE_Click(object sender, System.EventArgs e)
	{
		RenameGroup();
	}

	void btnGrpRmv_Click(object sender, System.EventArgs e)
	{
		DeleteGroup();
	}

	void btnFileAdd_Click(object sender, System.EventArgs e)
	{
		AddFiles();
	}

	void btnFileRemove_Click(object sender, System.EventArgs e)
	{
		RemoveFiles();
	}

	void btnUp_Click(object sender, System.EventArgs e)
	{
		MoveFileUp();
	}

	void btnDown_Click(object sender, System.EventArgs e)
	{
		MoveFileDown();
	}

	void btnFileLL_Click(object sender, System.EventArgs e)
	{
		RenameFile();
	}

	void btnFileIL_Click(object sender, System.EventArgs e)
	{
		ChangeIcon();
	}

	void btnFileRT_Click(object sender, System.EventArgs e)
	{
		ChangeTransparency();
	}

	void btnFileRF_Click(object sender, System.EventArgs e)
	{
		ChangeDirectory();
	}

	void tabSettings_Enter(object sender, System.EventArgs e)
	{
		SetupSettings();
	}

	void nudDelayGroup_ValueChanged(object sender, System.EventArgs e)
	{
		SetGroupDelay();
	}

	void nudDelayTitle_ValueChanged(object sender, System.EventArgs e)
	{
		SetTitleDelay();
	}

	void chbOTAltKey_CheckedChanged(object sender, System.EventArgs e)
	{
		SetAltKey();
	}

	void chbHMBalloonTips_CheckedChanged(object sender, System.EventArgs e)
	{
		SetBalloonTips();
	}

	void chbHMRmbGrouping_CheckedChanged(object sender, System.EventArgs e)
	{
		SetRmbGrouping();
	}

	void chbHMAlwaysTop_CheckedChanged(object sender, System.EventArgs e)
	{
		SetTitleAlwaysTop();
	}

	void chbGMAlwaysTop_CheckedChanged(object sender, System.EventArgs e)
	{
		SetGroupAlwaysTop();
	}

	void chbOTAuto_CheckedChanged(object sender, System.EventArgs e)
	{
		SetAutoActivate();
	}

	void nudGMTransparency_ValueChanged(object sender, System.EventArgs e)
	{
		SetGroupTransparency();
	}

	void chbOTAlwaysTop_CheckedChanged(object sender, System.EventArgs e)
	{
		SetGroupMenuAlwaysTop();
	}

	void chbGMAutoTop_CheckedChanged(object sender, System.EventArgs e)
	{
		SetAutoDeactivate();
	}

	void nudOTOpacity_ValueChanged(object sender, System.EventArgs e)
	{
		SetTitleOpacity();
	}

	void chbGrpCentered_CheckedChanged(object sender, System.EventArgs e)
	{
		SetGroupCentered();
	}

	void chbRightClickGrpEsc_CheckedChanged(object sender, System.EventArgs e)
	{
		SetEscapeOnClick();
	}

	void txtBtnClickModifier_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		// Only function keys are accepted. For example, F5 shows "F5" and stores Keys.F5, while a
		// letter key leaves the read-only box unchanged.
		if (sender != null && e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F24)
		{
			(sender as TextBox).Text = e.KeyCode.ToString();
			SetClickModifier(e.KeyCode);
			return;
		}
		// Marks keys other than F1–F24 as handled so they have no further effect on the box.
		e.Handled = true;
	}

	void rbnMbtn_CheckedChanged(object sender, System.EventArgs e)
	{
		RadioButton button = sender as RadioButton;
		// CheckedChanged fires for both the radio being cleared and the one being set. Filtering
		// on Checked gives one store write per switch.
		if (button != null && button.Checked)
		{
			SetMouseButton(button.Text);
		}
	}

	void chbClickHover_CheckedChanged(object sender, System.EventArgs e)
	{
		SetClickHover();
	}

	void tabOptions_Enter(object sender, System.EventArgs e)
	{
		SetupOptions();
	}

	void chbOTransCtrl_CheckedChanged(object sender, System.EventArgs e)
	{
		SetCtrlExit();
	}

	void txtPassword_TextChanged(object sender, System.EventArgs e)
	{
		SetPassword();
	}

	void txtHost_TextChanged(object sender, System.EventArgs e)
	{
		SetHost();
	}

	void txtUser_TextChanged(object sender, System.EventArgs e)
	{
		SetUser();
	}

	void chbSingleUpdate_CheckedChanged(object sender, System.EventArgs e)
	{
		SetSingleUpdate();
	}
	#endregion

	#region Profile
	/// <summary>
	/// Empties the detail labels and the icon. Used whenever zero or several files are selected, or
	/// the list is rebuilt.
	/// </summary>
	void ClearFileInfo()
	{
		lblCreDateContent.Text = string.Empty;
		lblModDateContent.Text = string.Empty;
		lblPathContent.Text = string.Empty;
		lblFileLL.Text = string.Empty;
		lblDirContent.Text = string.Empty;
		picFileIcon.Image = null;
	}

	/// <summary>
	/// Returns the Profile tab to a blank state with every action disabled. Selecting a group
	/// re-enables the group actions through SetupGroup.
	/// </summary>
	void ResetProfileTab()
	{
		ClearFileInfo();
		cmbGroups.Items.Clear();
		lstFiles.Items.Clear();
		btnGrpAE.Enabled = false;
		btnGrpRmv.Enabled = false;
		btnFileAdd.Enabled = false;
		btnFileRemove.Enabled = false;
		btnUp.Enabled = false;
		btnDown.Enabled = false;
		EnableFileButtons(false);
		btnFileVL.Enabled = false;
	}

	void EnableFileButtons(bool enabled)
	{
		btnFileLL.Enabled = enabled;
		btnFileIL.Enabled = enabled;
		btnFileRT.Enabled = enabled;
		btnFileVR.Enabled = enabled;
		btnFileRF.Enabled = enabled;
	}

	/// <summary>
	/// Refreshes the Profile tab. It reloads the store from disk when ProfileStore.HasChanged
	/// reports outside changes, then lists the group names. The list contents built here are
	/// replaced by LoadFiles when the SelectedIndex assignment below raises SelectedIndexChanged.
	/// </summary>
	void SetupTab()
	{
		ResetProfileTab();
		if (GetStore() != null)
		{
			if (ProfileStore.HasChanged())
			{
				GetStore().Load();
			}
			if (GetStore().GetGroups() != null)
			{
				cmbGroups.Items.Clear();
				foreach (ProfileStore.ProfileGroup group in GetStore().GetGroups())
				{
					cmbGroups.Items.Add(group.GetName());
					if (group.GetItems() != null && group.GetItems().Count > 0)
					{
						// Items are inserted in order of GetPosition(). Position 0 goes in
						// first, then 1, and so on, so each Insert lands at an index that already
						// exists.
						for (int index = 0; index < group.GetItems().Count; index++)
						{
							foreach (ProfileStore.ProfileItem item in group.GetItems())
							{
								// An item whose position is not below the item count is never
								// inserted. Two items sharing a position are both inserted.
								if (index == item.GetPosition())
								{
									lstFiles.Items.Insert(item.GetPosition(), item.GetName());
								}
							}
						}
					}
				}
				if (cmbGroups.Items.Count > 0)
				{
					// groupIndex holds the last selected group index, recorded by SetupGroup. It
					// restores the selection after a rebuild when still in range; otherwise the
					// first group is chosen.
					if (GetGroupIndex() > -1 && GetGroupIndex() < cmbGroups.Items.Count)
					{
						cmbGroups.SelectedIndex = GetGroupIndex();
						return;
					}
					cmbGroups.SelectedIndex = 0;
				}
			}
		}
	}

	/// <summary>
	/// Requires a selected group; only SetupGroup calls it, and only when SelectedIndex is above
	/// -1. Names come in the order GetItemNames returns.
	/// </summary>
	void LoadFiles()
	{
		ClearFileInfo();
		lstFiles.Items.Clear();
		foreach (string file in GetStore().GetItemNames(cmbGroups.SelectedItem.ToString()))
		{
			lstFiles.Items.Add(file);
		}
	}

	void AddGroup()
	{
		using (NameDialog dialog = new NameDialog(UiText.kn(), UiText.kp(), UiText.ko(), false))
		{
			// The name dialog reopens after an empty name or one that HasGroup finds, and closes only
			// on success or Cancel.
			bool retry = true;
			do
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					if (!string.IsNullOrEmpty(dialog.GetName()))
					{
						if (!GetStore().HasGroup(dialog.GetName()))
						{
							GetStore().AddGroup(dialog.GetName());
							SetupTab();
							// Selects the new group by name after SetupTab has rebuilt the combo.
							// IndexOf yields -1, clearing the selection, if the name is not found.
							cmbGroups.SelectedIndex = cmbGroups.Items.IndexOf(dialog.GetName());
							retry = false;
						}
						else
						{
							MessageBox.Show(string.Format(CultureInfo.InvariantCulture, UiText.lj(), Environment.NewLine), UiText.lh(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
				}
				else
				{
					retry = false;
				}
			} while (retry);
		}
	}

	void RenameGroup()
	{
		using (NameDialog dialog = new NameDialog(UiText.le(), UiText.ld(), UiText.lf(), false))
		{
			bool retry = true;
			do
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					string name = dialog.GetName();
					if (!string.IsNullOrEmpty(dialog.GetName()))
					{
						if (!GetStore().HasGroup(name))
						{
							// Renames the group currently selected in the combo. The new name must
							// pass the same empty and HasGroup checks as AddGroup.
							GetStore().RenameGroup(cmbGroups.SelectedItem.ToString(), name);
							SetupTab();
							cmbGroups.SelectedIndex = cmbGroups.Items.IndexOf(name);
							retry = false;
						}
						else
						{
							MessageBox.Show(string.Format(CultureInfo.InvariantCulture, UiText.lj(), Environment.NewLine), UiText.lh(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
				}
				else
				{
					retry = false;
				}
			} while (retry);
		}
	}

	void DeleteGroup()
	{
		// Needs a selected group; the Delete button is enabled only while one is selected.
		string group = cmbGroups.SelectedItem.ToString();
		if (MessageBox.Show(string.Format(CultureInfo.InvariantCulture, UiText.la(), group), UiText.lg(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			// A group with items takes extra steps. With other groups present, the user may move
			// its items into one of them; answering No to that offer still deletes the group with
			// its items. Cancelling the picker aborts the whole deletion. When it is the only
			// group, a second confirmation must be answered Yes.
			if (GetStore().HasItems(group))
			{
				if (GetStore().GetGroups().Count > 1)
				{
					if (MessageBox.Show(string.Format(CultureInfo.InvariantCulture, UiText.lc(), Environment.NewLine), UiText.lh(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// Move targets are every combo entry except the group being deleted.
						ArrayList groups = new ArrayList();
						groups.AddRange(cmbGroups.Items);
						groups.RemoveAt(groups.IndexOf(group));
						using (ItemPickerDialog picker = new ItemPickerDialog(string.Format(CultureInfo.InvariantCulture, UiText.ky(), group), UiText.kx(), groups))
						{
							if (picker.ShowDialog() == DialogResult.OK)
							{
								GetStore().MoveItems(group, picker.GetSelectedItem());
							}
							else
							{
								return;
							}
						}
					}
				}
				else if (MessageBox.Show(string.Format(CultureInfo.InvariantCulture, UiText.kz(), Environment.NewLine), UiText.lg(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					return;
				}
			}
			GetStore().DeleteGroup(group);
			SetupTab();
		}
	}

	void SetupGroup()
	{
		btnFileRemove.Enabled = false;
		if (cmbGroups.SelectedIndex > -1)
		{
			btnGrpAE.Enabled = true;
			btnGrpRmv.Enabled = true;
			btnFileAdd.Enabled = true;
			btnFileVL.Enabled = true;
			LoadFiles();
		}
		else
		{
			btnGrpAE.Enabled = false;
			btnGrpRmv.Enabled = false;
			btnFileAdd.Enabled = false;
			btnFileVL.Enabled = false;
			EnableFileButtons(false);
		}
		// Recorded last, after LoadFiles, so a later SetupTab restores this group, or falls back
		// to the first group when it was -1.
		SetGroupIndex(cmbGroups.SelectedIndex);
	}

	void SetupFile()
	{
		if (cmbGroups.SelectedItem != null)
		{
			if (lstFiles.SelectedItems.Count == 1)
			{
				// The item is looked up by list index, so list order must match the store's
				// positions for the details to belong to the selected row.
				ProfileStore.ProfileItem item = GetStore().GetItem(cmbGroups.SelectedItem.ToString(), lstFiles.SelectedIndex);
				lblCreDateContent.Text = item.GetName();
				lblModDateContent.Text = item.GetIcon();
				lblFileLL.Text = item.GetPath();
				lblDirContent.Text = item.GetDirectory();
				lblPathContent.Text = item.GetTransparency();
				// The wait cursor covers icon extraction and is restored in finally even if
				// GetFileIcon throws.
				this.Cursor = Cursors.WaitCursor;
				try
				{
					picFileIcon.Image = ImageHelper.GetFileIcon(item.GetPath());
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
			else
			{
				ClearFileInfo();
			}
			btnFileRemove.Enabled = lstFiles.SelectedItems.Count > 0;
			bool single = lstFiles.SelectedItems.Count == 1;
			// Up and Down need exactly one selection away from the matching edge. For example,
			// with 3 items and index 2 selected, Up is enabled and Down is not.
			btnUp.Enabled = single && lstFiles.SelectedIndex > 0;
			btnDown.Enabled = single && lstFiles.SelectedIndex < lstFiles.Items.Count - 1;
			EnableFileButtons(single);
		}
	}

	void AddFiles()
	{
		dlgOpenFile.Title = string.Format(CultureInfo.InvariantCulture, UiText.kk(), cmbGroups.SelectedItem.ToString());
		dlgOpenFile.FileName = string.Empty;
		dlgOpenFile.InitialDirectory = initialDirectory;
		if (dlgOpenFile.ShowDialog() == DialogResult.OK)
		{
			ArrayList files = new ArrayList();
			files.AddRange(dlgOpenFile.FileNames);
			GetStore().AddItems(cmbGroups.SelectedItem.ToString(), files);
		}
		// Runs even when the dialog is cancelled, so the tab is refreshed either way.
		SetupTab();
	}

	void RemoveFiles()
	{
		if (lstFiles.SelectedIndices.Count > 0 && MessageBox.Show(UiText.lb(), UiText.lg(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
		{
			ArrayList indices = new ArrayList();
			// Indices are copied first because SelectedIndices shrinks as selected rows are
			// removed.
			indices.AddRange(lstFiles.SelectedIndices);
			// Walks from the end so removals do not shift the indices still to be checked. For
			// example, with {1,3} selected out of 5, row 3 goes first and row 1 is still in place.
			for (int index = lstFiles.Items.Count - 1; index > -1; index--)
			{
				if (lstFiles.SelectedIndices.Contains(index))
				{
					lstFiles.Items.RemoveAt(index);
				}
			}
			// Removing a selected item raises SelectedIndexChanged, which reads the store by list
			// index, so the store drops the entries only after the walk.
			GetStore().RemoveItems(cmbGroups.SelectedItem.ToString(), indices);
			// Renumbers the surviving items 0..n-1 by name, so positions stay contiguous after
			// removal.
			for (int index = 0; index < lstFiles.Items.Count; index++)
			{
				GetStore().SetPosition(cmbGroups.SelectedItem.ToString(), lstFiles.Items[index].ToString(), index);
			}
			lstFiles.SelectedIndices.Clear();
			SetupTab();
		}
	}

	void MoveFileUp()
	{
		// The target index is taken before the store move and list reload, because the reload
		// clears the selection. For example, moving index 2 up reselects index 1.
		int index = lstFiles.SelectedIndex - 1;
		GetStore().MoveItem(cmbGroups.SelectedItem.ToString(), lstFiles.SelectedIndex, MoveDirection.Up);
		cmbGroups_SelectedIndexChanged(this, null);
		lstFiles.SelectedIndex = index;
		// Returns keyboard focus to the list after the button click, so repeated moves can
		// continue from the keyboard.
		lstFiles.Focus();
	}

	void MoveFileDown()
	{
		int index = lstFiles.SelectedIndex + 1;
		GetStore().MoveItem(cmbGroups.SelectedItem.ToString(), lstFiles.SelectedIndex, MoveDirection.Down);
		cmbGroups_SelectedIndexChanged(this, null);
		lstFiles.SelectedIndex = index;
		lstFiles.Focus();
	}

	void RenameFile()
	{
		using (NameDialog dialog = new NameDialog(UiText.ks(), UiText.kr(), GetStore().GetItem(cmbGroups.SelectedItem.ToString(), lstFiles.SelectedIndex).GetName(), false))
		{
			bool retry = true;
			do
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					if (!string.IsNullOrEmpty(dialog.GetName()))
					{
						// A new name equal to the item's current name is rejected with a message
						// and the dialog reopens. A different non-empty name is stored.
						if (!GetStore().FindItem(cmbGroups.SelectedItem.ToString(), lstFiles.SelectedItem.ToString()).GetName().Equals(dialog.GetName()))
						{
							GetStore().RenameItem(cmbGroups.SelectedItem.ToString(), lstFiles.SelectedIndex, dialog.GetName());
							// Captured before the reload so the renamed row is reselected
							// afterwards.
							int index = lstFiles.SelectedIndex;
							cmbGroups_SelectedIndexChanged(this, null);
							lstFiles.SelectedIndex = index;
							retry = false;
						}
						else
						{
							MessageBox.Show(string.Format(CultureInfo.InvariantCulture, UiText.kq(), Environment.NewLine), UiText.lh(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
				}
				else
				{
					retry = false;
				}
			} while (retry);
		}
	}

	void ChangeIcon()
	{
		// The name dialog is reused as a prompt prefilled with the current icon value. The entered
		// text goes to SetIcon without checks here.
		using (NameDialog dialog = new NameDialog(UiText.ku(), UiText.kt(), GetStore().GetItem(cmbGroups.SelectedItem.ToString(), lstFiles.SelectedIndex).GetIcon()))
		{
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				GetStore().SetIcon(cmbGroups.SelectedItem.ToString(), lstFiles.SelectedIndex, dialog.GetName());
				int index = lstFiles.SelectedIndex;
				cmbGroups_SelectedIndexChanged(this, null);
				lstFiles.SelectedIndex = index;
			}
		}
	}

	void ChangeTransparency()
	{
		// Same prompt pattern as ChangeIcon, for the item's transparency text.
		using (NameDialog dialog = new NameDialog(UiText.kw(), UiText.kv(), GetStore().GetItem(cmbGroups.SelectedItem.ToString(), lstFiles.SelectedIndex).GetTransparency()))
		{
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				GetStore().SetTransparency(cmbGroups.SelectedItem.ToString(), lstFiles.SelectedIndex, dialog.GetName());
				int index = lstFiles.SelectedIndex;
				cmbGroups_SelectedIndexChanged(this, null);
				lstFiles.SelectedIndex = index;
			}
		}
	}

	void ChangeDirectory()
	{
		ProfileStore.ProfileItem item = GetStore().GetItem(cmbGroups.SelectedItem.ToString(), lstFiles.SelectedIndex);
		// The folder browser opens at the item's current directory, and the chosen path is written
		// back by list index.
		dlgBrowse.SelectedPath = item.GetDirectory();
		if (dlgBrowse.ShowDialog() == DialogResult.OK)
		{
			int index = lstFiles.SelectedIndex;
			GetStore().SetDirectory(cmbGroups.SelectedItem.ToString(), index, dlgBrowse.SelectedPath);
			cmbGroups_SelectedIndexChanged(this, null);
			lstFiles.SelectedIndex = index;
		}
	}
	#endregion

	#region Settings
	/// <summary>
	/// Each assignment raises the control's change handler, which writes the same value back to the
	/// store. Numeric values must lie within 1..20, or NumericUpDown throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	void SetupSettings()
	{
		nudDelayGroup.Value = GetStore().GetGroupDelay();
		nudDelayTitle.Value = GetStore().GetTitleDelay();
		chbOTAltKey.Checked = GetStore().GetAltKey();
		chbHMBalloonTips.Checked = GetStore().GetBalloonTips();
		chbHMRmbGrouping.Checked = GetStore().GetRmbGrouping();
		chbHMAlwaysTop.Checked = GetStore().GetTitleOnTop();
		chbGMAlwaysTop.Checked = GetStore().GetGroupOnTop();
		chbOTAuto.Checked = GetStore().GetAutoActivate();
		nudGMTransparency.Value = GetStore().GetGroupTransparency();
		chbOTAlwaysTop.Checked = GetStore().GetGroupMenuOnTop();
		chbGMAutoTop.Checked = GetStore().GetAutoDeactivate();
		nudOTOpacity.Value = GetStore().GetTitleOpacity();
		chbGrpCentered.Checked = GetStore().GetGroupCentered();
		chbRightClickGrpEsc.Checked = GetStore().GetClicksEscape();
		// Each radio is checked when the stored MouseButtons name equals its caption. For example,
		// Middle checks only the middle radio, and a value matching no caption leaves all three
		// unchecked.
		rbnMbtnLeft.Checked = GetStore().GetMouseButton().ToString() == rbnMbtnLeft.Text;
		rbnMbtnMid.Checked = GetStore().GetMouseButton().ToString() == rbnMbtnMid.Text;
		rbnMbtnRight.Checked = GetStore().GetMouseButton().ToString() == rbnMbtnRight.Text;
		chbClickHover.Checked = GetStore().GetClickHover();
		// Shows the stored key by its enum name, such as "F5".
		txtBtnClickModifier.Text = GetStore().GetClickModifier().ToString();
	}

	void SetGroupDelay()
	{
		// Converts the decimal through invariant text to an int. For example, 4 becomes "4" and
		// then 4. The controls use whole numbers only.
		GetStore().SetGroupDelay(int.Parse(nudDelayGroup.Value.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture));
	}

	void SetTitleDelay()
	{
		GetStore().SetTitleDelay(int.Parse(nudDelayTitle.Value.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture));
	}

	void SetAltKey()
	{
		GetStore().SetAltKey(chbOTAltKey.Checked);
	}

	void SetBalloonTips()
	{
		GetStore().SetBalloonTips(chbHMBalloonTips.Checked);
	}

	void SetRmbGrouping()
	{
		GetStore().SetRmbGrouping(chbHMRmbGrouping.Checked);
	}

	void SetTitleAlwaysTop()
	{
		GetStore().SetTitleOnTop(chbHMAlwaysTop.Checked);
	}

	void SetGroupAlwaysTop()
	{
		GetStore().SetGroupOnTop(chbGMAlwaysTop.Checked);
	}

	void SetAutoActivate()
	{
		GetStore().SetAutoActivate(chbOTAuto.Checked);
	}

	void SetGroupTransparency()
	{
		GetStore().SetGroupTransparency(int.Parse(nudGMTransparency.Value.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture));
	}

	void SetGroupMenuAlwaysTop()
	{
		GetStore().SetGroupMenuOnTop(chbOTAlwaysTop.Checked);
	}

	void SetAutoDeactivate()
	{
		GetStore().SetAutoDeactivate(chbGMAutoTop.Checked);
	}

	void SetTitleOpacity()
	{
		GetStore().SetTitleOpacity(int.Parse(nudOTOpacity.Value.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture));
	}

	void SetGroupCentered()
	{
		GetStore().SetGroupCentered(chbGrpCentered.Checked);
	}

	void SetEscapeOnClick()
	{
		GetStore().SetClicksEscape(chbRightClickGrpEsc.Checked);
	}

	void SetClickModifier(Keys key)
	{
		GetStore().SetClickModifier(key);
	}

	void SetMouseButton(string button)
	{
		// Parses the radio caption case-insensitively into MouseButtons. "Left", "Middle" and
		// "Right" all match member names.
		GetStore().SetMouseButton((MouseButtons)Enum.Parse(typeof(MouseButtons), button, true));
	}

	void SetClickHover()
	{
		GetStore().SetClickHover(chbClickHover.Checked);
	}
	#endregion

	#region Options
	void SetupOptions()
	{
		chbOTransCtrl.Checked = GetStore().GetCtrlExit();
		txtHost.Text = GetStore().GetHost();
		txtUser.Text = GetStore().GetUser();
		// The box is masked only when a password already exists, so a fresh password is typed in
		// clear text.
		if (GetStore().GetPassword().Length != 0)
		{
			txtPassword.PasswordChar = '*';
		}
		// This assignment raises TextChanged, which runs SetPassword before the lock is raised on
		// the next line.
		txtPassword.Text = GetStore().GetPassword();
		passwordLocked = true;
		chbSingleUpdate.Checked = GetStore().GetSingleUpdate();
		// The group options stay disabled until a non-empty password is stored.
		gbBasicGrouping.Enabled = GetStore().GetPassword().Length > 0;
	}

	void SetCtrlExit()
	{
		GetStore().SetCtrlExit(chbOTransCtrl.Checked);
	}

	void SetPassword()
	{
		// The first edit after loading is handled specially. With a stored password, the user must
		// confirm clearing it. On OK the box is unmasked and emptied, the store is set to empty,
		// and the box is unlocked for typing. On Cancel the stored text is put back with the lock
		// lowered, so the nested TextChanged writes the same value, then the lock is raised again.
		// With no stored password, the typed text is stored and the box unlocks.
		if (passwordLocked)
		{
			if (GetStore().GetPassword().Length != 0)
			{
				if (MessageBox.Show(UiText.km(), UiText.kl(), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
				{
					txtPassword.PasswordChar = '\0';
					passwordLocked = false;
					txtPassword.Text = string.Empty;
					GetStore().SetPassword(string.Empty);
				}
				else
				{
					passwordLocked = false;
					txtPassword.Text = GetStore().GetPassword();
					passwordLocked = true;
				}
			}
			else
			{
				GetStore().SetPassword(txtPassword.Text);
				passwordLocked = false;
			}
		}
		else
		{
			GetStore().SetPassword(txtPassword.Text);
		}
		// Keeps the group options in step with whether a non-empty password is now stored.
		gbBasicGrouping.Enabled = GetStore().GetPassword().Length != 0;
	}

	void SetHost()
	{
		GetStore().SetHost(txtHost.Text);
	}

	void SetUser()
	{
		GetStore().SetUser(txtUser.Text);
	}

	void SetSingleUpdate()
	{
		GetStore().SetSingleUpdate(chbSingleUpdate.Checked);
	}
	#endregion
}
