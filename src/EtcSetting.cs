/*
 * Settings dialog that lets a user be picked from a combo box and then given either a per-day
 * usage quota or a grid of allowed hours, read from and written back through a DBManager. Choosing
 * a user loads that user's limit type and rules into the controls. changeEnable switches which
 * half of the group box is editable and keeps the two radio buttons in step with it. Saving
 * validates the form, calls initDayRule for the user, inserts new day rules and then stores the
 * limit type. Controls are found by their Name strings at run time, so the designer names and the
 * loops that rebuild those names must agree; a separate button sets today's recorded usage for the
 * user back to zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NLog;

namespace iKeeperMail
{
	public class EtcSetting : Form
	{
		/// <summary>
		/// Failures in changeEnable, the user-management dialog and the usage reset are only
		/// written here as stack traces; the user sees no message for them.
		/// </summary>
		private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

		private IContainer components;

		private GroupBox groupBox1;

		private Label hourLabel_7;

		/// <summary>
		/// The hourTextBox_N and minTextBox_N pairs use N from 1 to 7, where 1 is Monday, 6
		/// Saturday and 7 Sunday. Saving and loading both map N to day codes in that order and
		/// fetch the boxes from groupBox1.Controls by name, so a renamed box makes the lookup
		/// return null.
		/// </summary>
		private TextBox hourTextBox_7;

		private Button saveButton;

		private Button cancelButton;

		private RadioButton radioButton1;

		private RadioButton radioButton2;

		private Label labelTime_0;

		private Label labelDay_1;

		/// <summary>
		/// The panels are numbered from Sunday: flowLayoutPanel1 holds the Sunday boxes and
		/// flowLayoutPanel7 the Saturday ones. This is unlike the quota text boxes, where 1 is
		/// Monday. Each panel holds 24 check boxes named by day prefix and hour.
		/// </summary>
		private FlowLayoutPanel flowLayoutPanel1;

		/// <summary>
		/// There is one box per hour from 0 to 23. The prefixes Sun, Mon, Tue, Wed, Thr, Fri and
		/// Sat plus the hour suffix are rebuilt as strings in three methods, so Thursday must stay
		/// spelled "Thr" in both places.
		/// </summary>
		private CheckBox checkBoxSun_0;

		private CheckBox checkBoxSun_1;

		private CheckBox checkBoxSun_2;

		private CheckBox checkBoxSun_3;

		private CheckBox checkBoxSun_4;

		private CheckBox checkBoxSun_5;

		private CheckBox checkBoxSun_6;

		private CheckBox checkBoxSun_7;

		private CheckBox checkBoxSun_8;

		private CheckBox checkBoxSun_9;

		private CheckBox checkBoxSun_10;

		private CheckBox checkBoxSun_11;

		private CheckBox checkBoxSun_12;

		private CheckBox checkBoxSun_13;

		private CheckBox checkBoxSun_14;

		private CheckBox checkBoxSun_15;

		private CheckBox checkBoxSun_16;

		private CheckBox checkBoxSun_17;

		private CheckBox checkBoxSun_18;

		private CheckBox checkBoxSun_19;

		private CheckBox checkBoxSun_20;

		private CheckBox checkBoxSun_21;

		private CheckBox checkBoxSun_22;

		private CheckBox checkBoxSun_23;

		private Label labelTime_23;

		private Label labelTime_22;

		private Label labelTime_21;

		private Label labelTime_20;

		private Label labelTime_19;

		private Label labelTime_18;

		private Label labelTime_17;

		private Label labelTime_16;

		private Label labelTime_15;

		private Label labelTime_14;

		private Label labelTime_13;

		private Label labelTime_12;

		private Label labelTime_11;

		private Label labelTime_10;

		private Label labelTime_9;

		private Label labelTime_8;

		private Label labelTime_7;

		private Label labelTime_6;

		private Label labelTime_5;

		private Label labelTime_4;

		private Label labelTime_3;

		private Label labelTime_2;

		private Label labelTime_1;

		private Label labelDay_7;

		private FlowLayoutPanel flowLayoutPanel7;

		private CheckBox checkBoxSat_0;

		private CheckBox checkBoxSat_1;

		private CheckBox checkBoxSat_2;

		private CheckBox checkBoxSat_3;

		private CheckBox checkBoxSat_4;

		private CheckBox checkBoxSat_5;

		private CheckBox checkBoxSat_6;

		private CheckBox checkBoxSat_7;

		private CheckBox checkBoxSat_8;

		private CheckBox checkBoxSat_9;

		private CheckBox checkBoxSat_10;

		private CheckBox checkBoxSat_11;

		private CheckBox checkBoxSat_12;

		private CheckBox checkBoxSat_13;

		private CheckBox checkBoxSat_14;

		private CheckBox checkBoxSat_15;

		private CheckBox checkBoxSat_16;

		private CheckBox checkBoxSat_17;

		private CheckBox checkBoxSat_18;

		private CheckBox checkBoxSat_19;

		private CheckBox checkBoxSat_20;

		private CheckBox checkBoxSat_21;

		private CheckBox checkBoxSat_22;

		private CheckBox checkBoxSat_23;

		private Label labelDay_6;

		private FlowLayoutPanel flowLayoutPanel6;

		private CheckBox checkBoxFri_0;

		private CheckBox checkBoxFri_1;

		private CheckBox checkBoxFri_2;

		private CheckBox checkBoxFri_3;

		private CheckBox checkBoxFri_4;

		private CheckBox checkBoxFri_5;

		private CheckBox checkBoxFri_6;

		private CheckBox checkBoxFri_7;

		private CheckBox checkBoxFri_8;

		private CheckBox checkBoxFri_9;

		private CheckBox checkBoxFri_10;

		private CheckBox checkBoxFri_11;

		private CheckBox checkBoxFri_12;

		private CheckBox checkBoxFri_13;

		private CheckBox checkBoxFri_14;

		private CheckBox checkBoxFri_15;

		private CheckBox checkBoxFri_16;

		private CheckBox checkBoxFri_17;

		private CheckBox checkBoxFri_18;

		private CheckBox checkBoxFri_19;

		private CheckBox checkBoxFri_20;

		private CheckBox checkBoxFri_21;

		private CheckBox checkBoxFri_22;

		private CheckBox checkBoxFri_23;

		private Label labelDay_5;

		private FlowLayoutPanel flowLayoutPanel5;

		private CheckBox checkBoxThr_0;

		private CheckBox checkBoxThr_1;

		private CheckBox checkBoxThr_2;

		private CheckBox checkBoxThr_3;

		private CheckBox checkBoxThr_4;

		private CheckBox checkBoxThr_5;

		private CheckBox checkBoxThr_6;

		private CheckBox checkBoxThr_7;

		private CheckBox checkBoxThr_8;

		private CheckBox checkBoxThr_9;

		private CheckBox checkBoxThr_10;

		private CheckBox checkBoxThr_11;

		private CheckBox checkBoxThr_12;

		private CheckBox checkBoxThr_13;

		private CheckBox checkBoxThr_14;

		private CheckBox checkBoxThr_15;

		private CheckBox checkBoxThr_16;

		private CheckBox checkBoxThr_17;

		private CheckBox checkBoxThr_18;

		private CheckBox checkBoxThr_19;

		private CheckBox checkBoxThr_20;

		private CheckBox checkBoxThr_21;

		private CheckBox checkBoxThr_22;

		private CheckBox checkBoxThr_23;

		private Label labelDay_4;

		private FlowLayoutPanel flowLayoutPanel4;

		private CheckBox checkBoxWed_0;

		private CheckBox checkBoxWed_1;

		private CheckBox checkBoxWed_2;

		private CheckBox checkBoxWed_3;

		private CheckBox checkBoxWed_4;

		private CheckBox checkBoxWed_5;

		private CheckBox checkBoxWed_6;

		private CheckBox checkBoxWed_7;

		private CheckBox checkBoxWed_8;

		private CheckBox checkBoxWed_9;

		private CheckBox checkBoxWed_10;

		private CheckBox checkBoxWed_11;

		private CheckBox checkBoxWed_12;

		private CheckBox checkBoxWed_13;

		private CheckBox checkBoxWed_14;

		private CheckBox checkBoxWed_15;

		private CheckBox checkBoxWed_16;

		private CheckBox checkBoxWed_17;

		private CheckBox checkBoxWed_18;

		private CheckBox checkBoxWed_19;

		private CheckBox checkBoxWed_20;

		private CheckBox checkBoxWed_21;

		private CheckBox checkBoxWed_22;

		private CheckBox checkBoxWed_23;

		private Label labelDay_3;

		private FlowLayoutPanel flowLayoutPanel3;

		private CheckBox checkBoxTue_0;

		private CheckBox checkBoxTue_1;

		private CheckBox checkBoxTue_2;

		private CheckBox checkBoxTue_3;

		private CheckBox checkBoxTue_4;

		private CheckBox checkBoxTue_5;

		private CheckBox checkBoxTue_6;

		private CheckBox checkBoxTue_7;

		private CheckBox checkBoxTue_8;

		private CheckBox checkBoxTue_9;

		private CheckBox checkBoxTue_10;

		private CheckBox checkBoxTue_11;

		private CheckBox checkBoxTue_12;

		private CheckBox checkBoxTue_13;

		private CheckBox checkBoxTue_14;

		private CheckBox checkBoxTue_15;

		private CheckBox checkBoxTue_16;

		private CheckBox checkBoxTue_17;

		private CheckBox checkBoxTue_18;

		private CheckBox checkBoxTue_19;

		private CheckBox checkBoxTue_20;

		private CheckBox checkBoxTue_21;

		private CheckBox checkBoxTue_22;

		private CheckBox checkBoxTue_23;

		private Label labelDay_2;

		private FlowLayoutPanel flowLayoutPanel2;

		private CheckBox checkBoxMon_0;

		private CheckBox checkBoxMon_1;

		private CheckBox checkBoxMon_2;

		private CheckBox checkBoxMon_3;

		private CheckBox checkBoxMon_4;

		private CheckBox checkBoxMon_5;

		private CheckBox checkBoxMon_6;

		private CheckBox checkBoxMon_7;

		private CheckBox checkBoxMon_8;

		private CheckBox checkBoxMon_9;

		private CheckBox checkBoxMon_10;

		private CheckBox checkBoxMon_11;

		private CheckBox checkBoxMon_12;

		private CheckBox checkBoxMon_13;

		private CheckBox checkBoxMon_14;

		private CheckBox checkBoxMon_15;

		private CheckBox checkBoxMon_16;

		private CheckBox checkBoxMon_17;

		private CheckBox checkBoxMon_18;

		private CheckBox checkBoxMon_19;

		private CheckBox checkBoxMon_20;

		private CheckBox checkBoxMon_21;

		private CheckBox checkBoxMon_22;

		private CheckBox checkBoxMon_23;

		private Label label36;

		private TextBox minTextBox_7;

		private Label minLabel_7;

		private TextBox minTextBox_3;

		private TextBox minTextBox_2;

		private TextBox minTextBox_1;

		private Label minLabel_3;

		private Label minLabel_2;

		private Label minLabel_1;

		private Label dayLabel_6;

		private Label dayLabel_5;

		private Label dayLabel_4;

		private Label dayLabel_3;

		private Label dayLabel_2;

		private Label dayLabel_1;

		private Label dayLabel_7;

		private Label hourLabel_3;

		private Label hourLabel_2;

		private Label hourLabel_1;

		private TextBox hourTextBox_3;

		private TextBox hourTextBox_2;

		private TextBox hourTextBox_1;

		private TextBox minTextBox_6;

		private TextBox minTextBox_5;

		private TextBox minTextBox_4;

		private Label minLabel_6;

		private Label minLabel_5;

		private Label minLabel_4;

		private Label hourLabel_6;

		private Label hourLabel_5;

		private Label hourLabel_4;

		private TextBox hourTextBox_6;

		private TextBox hourTextBox_5;

		private TextBox hourTextBox_4;

		/// <summary>
		/// Item 0 is a placeholder entry and real user names follow it. Handlers treat
		/// SelectedIndex 0 as "no user", and the selected text is passed to every database call as
		/// the user id.
		/// </summary>
		private ComboBox usrCombo;

		private Label usrComboLabel;

		private Button usrButton;

		private GroupBox usrGroup;

		private Button initButton;

		/// <summary>
		/// A single DBManager instance serves every read and write made by this dialog.
		/// </summary>
		private DBManager db = new DBManager();

		private Dictionary<string, string> userInfo;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the whole layout while layout is suspended. All hour check boxes start disabled,
		/// and the quota boxes default to "2" hours and "0" minutes. Boxes sit 21 pixels apart
		/// inside panels at x 84, so hour h is at about 87 + 21h, under labelTime_h in the row at y
		/// 147. Both radio buttons share one CheckedChanged handler. Save is the AcceptButton, so
		/// Enter runs its validation. The red help label is a local, reachable only through
		/// usrGroup.Controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox();
			this.minTextBox_3 = new TextBox();
			this.minTextBox_6 = new TextBox();
			this.minTextBox_2 = new TextBox();
			this.minTextBox_5 = new TextBox();
			this.minTextBox_1 = new TextBox();
			this.minTextBox_4 = new TextBox();
			this.minTextBox_7 = new TextBox();
			this.minLabel_3 = new Label();
			this.minLabel_6 = new Label();
			this.minLabel_2 = new Label();
			this.minLabel_5 = new Label();
			this.minLabel_1 = new Label();
			this.minLabel_4 = new Label();
			this.minLabel_7 = new Label();
			this.label36 = new Label();
			this.dayLabel_6 = new Label();
			this.labelDay_7 = new Label();
			this.flowLayoutPanel7 = new FlowLayoutPanel();
			this.checkBoxSat_0 = new CheckBox();
			this.checkBoxSat_1 = new CheckBox();
			this.checkBoxSat_2 = new CheckBox();
			this.checkBoxSat_3 = new CheckBox();
			this.checkBoxSat_4 = new CheckBox();
			this.checkBoxSat_5 = new CheckBox();
			this.checkBoxSat_6 = new CheckBox();
			this.checkBoxSat_7 = new CheckBox();
			this.checkBoxSat_8 = new CheckBox();
			this.checkBoxSat_9 = new CheckBox();
			this.checkBoxSat_10 = new CheckBox();
			this.checkBoxSat_11 = new CheckBox();
			this.checkBoxSat_12 = new CheckBox();
			this.checkBoxSat_13 = new CheckBox();
			this.checkBoxSat_14 = new CheckBox();
			this.checkBoxSat_15 = new CheckBox();
			this.checkBoxSat_16 = new CheckBox();
			this.checkBoxSat_17 = new CheckBox();
			this.checkBoxSat_18 = new CheckBox();
			this.checkBoxSat_19 = new CheckBox();
			this.checkBoxSat_20 = new CheckBox();
			this.checkBoxSat_21 = new CheckBox();
			this.checkBoxSat_22 = new CheckBox();
			this.checkBoxSat_23 = new CheckBox();
			this.dayLabel_5 = new Label();
			this.labelDay_6 = new Label();
			this.flowLayoutPanel6 = new FlowLayoutPanel();
			this.checkBoxFri_0 = new CheckBox();
			this.checkBoxFri_1 = new CheckBox();
			this.checkBoxFri_2 = new CheckBox();
			this.checkBoxFri_3 = new CheckBox();
			this.checkBoxFri_4 = new CheckBox();
			this.checkBoxFri_5 = new CheckBox();
			this.checkBoxFri_6 = new CheckBox();
			this.checkBoxFri_7 = new CheckBox();
			this.checkBoxFri_8 = new CheckBox();
			this.checkBoxFri_9 = new CheckBox();
			this.checkBoxFri_10 = new CheckBox();
			this.checkBoxFri_11 = new CheckBox();
			this.checkBoxFri_12 = new CheckBox();
			this.checkBoxFri_13 = new CheckBox();
			this.checkBoxFri_14 = new CheckBox();
			this.checkBoxFri_15 = new CheckBox();
			this.checkBoxFri_16 = new CheckBox();
			this.checkBoxFri_17 = new CheckBox();
			this.checkBoxFri_18 = new CheckBox();
			this.checkBoxFri_19 = new CheckBox();
			this.checkBoxFri_20 = new CheckBox();
			this.checkBoxFri_21 = new CheckBox();
			this.checkBoxFri_22 = new CheckBox();
			this.checkBoxFri_23 = new CheckBox();
			this.dayLabel_4 = new Label();
			this.labelDay_5 = new Label();
			this.flowLayoutPanel5 = new FlowLayoutPanel();
			this.checkBoxThr_0 = new CheckBox();
			this.checkBoxThr_1 = new CheckBox();
			this.checkBoxThr_2 = new CheckBox();
			this.checkBoxThr_3 = new CheckBox();
			this.checkBoxThr_4 = new CheckBox();
			this.checkBoxThr_5 = new CheckBox();
			this.checkBoxThr_6 = new CheckBox();
			this.checkBoxThr_7 = new CheckBox();
			this.checkBoxThr_8 = new CheckBox();
			this.checkBoxThr_9 = new CheckBox();
			this.checkBoxThr_10 = new CheckBox();
			this.checkBoxThr_11 = new CheckBox();
			this.checkBoxThr_12 = new CheckBox();
			this.checkBoxThr_13 = new CheckBox();
			this.checkBoxThr_14 = new CheckBox();
			this.checkBoxThr_15 = new CheckBox();
			this.checkBoxThr_16 = new CheckBox();
			this.checkBoxThr_17 = new CheckBox();
			this.checkBoxThr_18 = new CheckBox();
			this.checkBoxThr_19 = new CheckBox();
			this.checkBoxThr_20 = new CheckBox();
			this.checkBoxThr_21 = new CheckBox();
			this.checkBoxThr_22 = new CheckBox();
			this.checkBoxThr_23 = new CheckBox();
			this.dayLabel_3 = new Label();
			this.labelDay_4 = new Label();
			this.flowLayoutPanel4 = new FlowLayoutPanel();
			this.checkBoxWed_0 = new CheckBox();
			this.checkBoxWed_1 = new CheckBox();
			this.checkBoxWed_2 = new CheckBox();
			this.checkBoxWed_3 = new CheckBox();
			this.checkBoxWed_4 = new CheckBox();
			this.checkBoxWed_5 = new CheckBox();
			this.checkBoxWed_6 = new CheckBox();
			this.checkBoxWed_7 = new CheckBox();
			this.checkBoxWed_8 = new CheckBox();
			this.checkBoxWed_9 = new CheckBox();
			this.checkBoxWed_10 = new CheckBox();
			this.checkBoxWed_11 = new CheckBox();
			this.checkBoxWed_12 = new CheckBox();
			this.checkBoxWed_13 = new CheckBox();
			this.checkBoxWed_14 = new CheckBox();
			this.checkBoxWed_15 = new CheckBox();
			this.checkBoxWed_16 = new CheckBox();
			this.checkBoxWed_17 = new CheckBox();
			this.checkBoxWed_18 = new CheckBox();
			this.checkBoxWed_19 = new CheckBox();
			this.checkBoxWed_20 = new CheckBox();
			this.checkBoxWed_21 = new CheckBox();
			this.checkBoxWed_22 = new CheckBox();
			this.checkBoxWed_23 = new CheckBox();
			this.dayLabel_2 = new Label();
			this.labelDay_3 = new Label();
			this.flowLayoutPanel3 = new FlowLayoutPanel();
			this.checkBoxTue_0 = new CheckBox();
			this.checkBoxTue_1 = new CheckBox();
			this.checkBoxTue_2 = new CheckBox();
			this.checkBoxTue_3 = new CheckBox();
			this.checkBoxTue_4 = new CheckBox();
			this.checkBoxTue_5 = new CheckBox();
			this.checkBoxTue_6 = new CheckBox();
			this.checkBoxTue_7 = new CheckBox();
			this.checkBoxTue_8 = new CheckBox();
			this.checkBoxTue_9 = new CheckBox();
			this.checkBoxTue_10 = new CheckBox();
			this.checkBoxTue_11 = new CheckBox();
			this.checkBoxTue_12 = new CheckBox();
			this.checkBoxTue_13 = new CheckBox();
			this.checkBoxTue_14 = new CheckBox();
			this.checkBoxTue_15 = new CheckBox();
			this.checkBoxTue_16 = new CheckBox();
			this.checkBoxTue_17 = new CheckBox();
			this.checkBoxTue_18 = new CheckBox();
			this.checkBoxTue_19 = new CheckBox();
			this.checkBoxTue_20 = new CheckBox();
			this.checkBoxTue_21 = new CheckBox();
			this.checkBoxTue_22 = new CheckBox();
			this.checkBoxTue_23 = new CheckBox();
			this.dayLabel_1 = new Label();
			this.labelDay_2 = new Label();
			this.flowLayoutPanel2 = new FlowLayoutPanel();
			this.checkBoxMon_0 = new CheckBox();
			this.checkBoxMon_1 = new CheckBox();
			this.checkBoxMon_2 = new CheckBox();
			this.checkBoxMon_3 = new CheckBox();
			this.checkBoxMon_4 = new CheckBox();
			this.checkBoxMon_5 = new CheckBox();
			this.checkBoxMon_6 = new CheckBox();
			this.checkBoxMon_7 = new CheckBox();
			this.checkBoxMon_8 = new CheckBox();
			this.checkBoxMon_9 = new CheckBox();
			this.checkBoxMon_10 = new CheckBox();
			this.checkBoxMon_11 = new CheckBox();
			this.checkBoxMon_12 = new CheckBox();
			this.checkBoxMon_13 = new CheckBox();
			this.checkBoxMon_14 = new CheckBox();
			this.checkBoxMon_15 = new CheckBox();
			this.checkBoxMon_16 = new CheckBox();
			this.checkBoxMon_17 = new CheckBox();
			this.checkBoxMon_18 = new CheckBox();
			this.checkBoxMon_19 = new CheckBox();
			this.checkBoxMon_20 = new CheckBox();
			this.checkBoxMon_21 = new CheckBox();
			this.checkBoxMon_22 = new CheckBox();
			this.checkBoxMon_23 = new CheckBox();
			this.labelTime_23 = new Label();
			this.labelTime_22 = new Label();
			this.labelTime_21 = new Label();
			this.labelTime_20 = new Label();
			this.labelTime_19 = new Label();
			this.labelTime_18 = new Label();
			this.labelTime_17 = new Label();
			this.labelTime_16 = new Label();
			this.labelTime_15 = new Label();
			this.labelTime_14 = new Label();
			this.labelTime_13 = new Label();
			this.labelTime_12 = new Label();
			this.labelTime_11 = new Label();
			this.labelTime_10 = new Label();
			this.labelTime_9 = new Label();
			this.labelTime_8 = new Label();
			this.labelTime_7 = new Label();
			this.labelTime_6 = new Label();
			this.labelTime_5 = new Label();
			this.labelTime_4 = new Label();
			this.labelTime_3 = new Label();
			this.labelTime_2 = new Label();
			this.labelTime_1 = new Label();
			this.dayLabel_7 = new Label();
			this.labelTime_0 = new Label();
			this.labelDay_1 = new Label();
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.checkBoxSun_0 = new CheckBox();
			this.checkBoxSun_1 = new CheckBox();
			this.checkBoxSun_2 = new CheckBox();
			this.checkBoxSun_3 = new CheckBox();
			this.checkBoxSun_4 = new CheckBox();
			this.checkBoxSun_5 = new CheckBox();
			this.checkBoxSun_6 = new CheckBox();
			this.checkBoxSun_7 = new CheckBox();
			this.checkBoxSun_8 = new CheckBox();
			this.checkBoxSun_9 = new CheckBox();
			this.checkBoxSun_10 = new CheckBox();
			this.checkBoxSun_11 = new CheckBox();
			this.checkBoxSun_12 = new CheckBox();
			this.checkBoxSun_13 = new CheckBox();
			this.checkBoxSun_14 = new CheckBox();
			this.checkBoxSun_15 = new CheckBox();
			this.checkBoxSun_16 = new CheckBox();
			this.checkBoxSun_17 = new CheckBox();
			this.checkBoxSun_18 = new CheckBox();
			this.checkBoxSun_19 = new CheckBox();
			this.checkBoxSun_20 = new CheckBox();
			this.checkBoxSun_21 = new CheckBox();
			this.checkBoxSun_22 = new CheckBox();
			this.checkBoxSun_23 = new CheckBox();
			this.radioButton2 = new RadioButton();
			this.radioButton1 = new RadioButton();
			this.hourLabel_3 = new Label();
			this.hourLabel_6 = new Label();
			this.hourLabel_2 = new Label();
			this.hourLabel_5 = new Label();
			this.hourLabel_1 = new Label();
			this.hourLabel_4 = new Label();
			this.hourLabel_7 = new Label();
			this.hourTextBox_3 = new TextBox();
			this.hourTextBox_6 = new TextBox();
			this.hourTextBox_2 = new TextBox();
			this.hourTextBox_5 = new TextBox();
			this.hourTextBox_1 = new TextBox();
			this.hourTextBox_4 = new TextBox();
			this.hourTextBox_7 = new TextBox();
			this.usrButton = new Button();
			this.usrCombo = new ComboBox();
			this.usrComboLabel = new Label();
			this.saveButton = new Button();
			this.cancelButton = new Button();
			this.usrGroup = new GroupBox();
			this.initButton = new Button();
			Label label = new Label();
			this.groupBox1.SuspendLayout();
			this.flowLayoutPanel7.SuspendLayout();
			this.flowLayoutPanel6.SuspendLayout();
			this.flowLayoutPanel5.SuspendLayout();
			this.flowLayoutPanel4.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.usrGroup.SuspendLayout();
			base.SuspendLayout();
			label.AutoSize = true;
			label.ForeColor = Color.Red;
			label.Location = new Point(386, 23);
			label.Name = "usrHelpLabel";
			label.Size = new Size(199, 12);
			label.TabIndex = 0;
			label.Text = "* 자녀별로 시간제한 설정을 하세요.";
			this.groupBox1.Controls.Add(this.minTextBox_3);
			this.groupBox1.Controls.Add(this.minTextBox_6);
			this.groupBox1.Controls.Add(this.minTextBox_2);
			this.groupBox1.Controls.Add(this.minTextBox_5);
			this.groupBox1.Controls.Add(this.minTextBox_1);
			this.groupBox1.Controls.Add(this.minTextBox_4);
			this.groupBox1.Controls.Add(this.minTextBox_7);
			this.groupBox1.Controls.Add(this.minLabel_3);
			this.groupBox1.Controls.Add(this.minLabel_6);
			this.groupBox1.Controls.Add(this.minLabel_2);
			this.groupBox1.Controls.Add(this.minLabel_5);
			this.groupBox1.Controls.Add(this.minLabel_1);
			this.groupBox1.Controls.Add(this.minLabel_4);
			this.groupBox1.Controls.Add(this.minLabel_7);
			this.groupBox1.Controls.Add(this.label36);
			this.groupBox1.Controls.Add(this.dayLabel_6);
			this.groupBox1.Controls.Add(this.labelDay_7);
			this.groupBox1.Controls.Add(this.flowLayoutPanel7);
			this.groupBox1.Controls.Add(this.dayLabel_5);
			this.groupBox1.Controls.Add(this.labelDay_6);
			this.groupBox1.Controls.Add(this.flowLayoutPanel6);
			this.groupBox1.Controls.Add(this.dayLabel_4);
			this.groupBox1.Controls.Add(this.labelDay_5);
			this.groupBox1.Controls.Add(this.flowLayoutPanel5);
			this.groupBox1.Controls.Add(this.dayLabel_3);
			this.groupBox1.Controls.Add(this.labelDay_4);
			this.groupBox1.Controls.Add(this.flowLayoutPanel4);
			this.groupBox1.Controls.Add(this.dayLabel_2);
			this.groupBox1.Controls.Add(this.labelDay_3);
			this.groupBox1.Controls.Add(this.flowLayoutPanel3);
			this.groupBox1.Controls.Add(this.dayLabel_1);
			this.groupBox1.Controls.Add(this.labelDay_2);
			this.groupBox1.Controls.Add(this.flowLayoutPanel2);
			this.groupBox1.Controls.Add(this.labelTime_23);
			this.groupBox1.Controls.Add(this.labelTime_22);
			this.groupBox1.Controls.Add(this.labelTime_21);
			this.groupBox1.Controls.Add(this.labelTime_20);
			this.groupBox1.Controls.Add(this.labelTime_19);
			this.groupBox1.Controls.Add(this.labelTime_18);
			this.groupBox1.Controls.Add(this.labelTime_17);
			this.groupBox1.Controls.Add(this.labelTime_16);
			this.groupBox1.Controls.Add(this.labelTime_15);
			this.groupBox1.Controls.Add(this.labelTime_14);
			this.groupBox1.Controls.Add(this.labelTime_13);
			this.groupBox1.Controls.Add(this.labelTime_12);
			this.groupBox1.Controls.Add(this.labelTime_11);
			this.groupBox1.Controls.Add(this.labelTime_10);
			this.groupBox1.Controls.Add(this.labelTime_9);
			this.groupBox1.Controls.Add(this.labelTime_8);
			this.groupBox1.Controls.Add(this.labelTime_7);
			this.groupBox1.Controls.Add(this.labelTime_6);
			this.groupBox1.Controls.Add(this.labelTime_5);
			this.groupBox1.Controls.Add(this.labelTime_4);
			this.groupBox1.Controls.Add(this.labelTime_3);
			this.groupBox1.Controls.Add(this.labelTime_2);
			this.groupBox1.Controls.Add(this.labelTime_1);
			this.groupBox1.Controls.Add(this.dayLabel_7);
			this.groupBox1.Controls.Add(this.labelTime_0);
			this.groupBox1.Controls.Add(this.labelDay_1);
			this.groupBox1.Controls.Add(this.flowLayoutPanel1);
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Controls.Add(this.hourLabel_3);
			this.groupBox1.Controls.Add(this.hourLabel_6);
			this.groupBox1.Controls.Add(this.hourLabel_2);
			this.groupBox1.Controls.Add(this.hourLabel_5);
			this.groupBox1.Controls.Add(this.hourLabel_1);
			this.groupBox1.Controls.Add(this.hourLabel_4);
			this.groupBox1.Controls.Add(this.hourLabel_7);
			this.groupBox1.Controls.Add(this.hourTextBox_3);
			this.groupBox1.Controls.Add(this.hourTextBox_6);
			this.groupBox1.Controls.Add(this.hourTextBox_2);
			this.groupBox1.Controls.Add(this.hourTextBox_5);
			this.groupBox1.Controls.Add(this.hourTextBox_1);
			this.groupBox1.Controls.Add(this.hourTextBox_4);
			this.groupBox1.Controls.Add(this.hourTextBox_7);
			this.groupBox1.Location = new Point(12, 69);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(603, 333);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "컴퓨터 사용시간 제한방법";
			this.minTextBox_3.Location = new Point(142, 88);
			this.minTextBox_3.Name = "minTextBox_3";
			this.minTextBox_3.Size = new Size(23, 21);
			this.minTextBox_3.TabIndex = 69;
			this.minTextBox_3.Text = "0";
			this.minTextBox_6.BackColor = Color.FromArgb(192, 192, 255);
			this.minTextBox_6.Location = new Point(510, 43);
			this.minTextBox_6.Name = "minTextBox_6";
			this.minTextBox_6.Size = new Size(23, 21);
			this.minTextBox_6.TabIndex = 69;
			this.minTextBox_6.Text = "0";
			this.minTextBox_2.Location = new Point(143, 65);
			this.minTextBox_2.Name = "minTextBox_2";
			this.minTextBox_2.Size = new Size(23, 21);
			this.minTextBox_2.TabIndex = 69;
			this.minTextBox_2.Text = "0";
			this.minTextBox_5.Location = new Point(320, 66);
			this.minTextBox_5.Name = "minTextBox_5";
			this.minTextBox_5.Size = new Size(23, 21);
			this.minTextBox_5.TabIndex = 69;
			this.minTextBox_5.Text = "0";
			this.minTextBox_1.Location = new Point(142, 42);
			this.minTextBox_1.Name = "minTextBox_1";
			this.minTextBox_1.Size = new Size(23, 21);
			this.minTextBox_1.TabIndex = 69;
			this.minTextBox_1.Text = "0";
			this.minTextBox_4.Location = new Point(321, 42);
			this.minTextBox_4.Name = "minTextBox_4";
			this.minTextBox_4.Size = new Size(23, 21);
			this.minTextBox_4.TabIndex = 69;
			this.minTextBox_4.Text = "0";
			this.minTextBox_7.BackColor = Color.FromArgb(255, 192, 192);
			this.minTextBox_7.Location = new Point(510, 65);
			this.minTextBox_7.Name = "minTextBox_7";
			this.minTextBox_7.Size = new Size(23, 21);
			this.minTextBox_7.TabIndex = 69;
			this.minTextBox_7.Text = "0";
			this.minLabel_3.AutoSize = true;
			this.minLabel_3.Location = new Point(167, 93);
			this.minLabel_3.Name = "minLabel_3";
			this.minLabel_3.Size = new Size(17, 12);
			this.minLabel_3.TabIndex = 68;
			this.minLabel_3.Text = "분";
			this.minLabel_6.AutoSize = true;
			this.minLabel_6.Location = new Point(535, 48);
			this.minLabel_6.Name = "minLabel_6";
			this.minLabel_6.Size = new Size(17, 12);
			this.minLabel_6.TabIndex = 68;
			this.minLabel_6.Text = "분";
			this.minLabel_2.AutoSize = true;
			this.minLabel_2.Location = new Point(168, 70);
			this.minLabel_2.Name = "minLabel_2";
			this.minLabel_2.Size = new Size(17, 12);
			this.minLabel_2.TabIndex = 68;
			this.minLabel_2.Text = "분";
			this.minLabel_5.AutoSize = true;
			this.minLabel_5.Location = new Point(345, 71);
			this.minLabel_5.Name = "minLabel_5";
			this.minLabel_5.Size = new Size(17, 12);
			this.minLabel_5.TabIndex = 68;
			this.minLabel_5.Text = "분";
			this.minLabel_1.AutoSize = true;
			this.minLabel_1.Location = new Point(167, 47);
			this.minLabel_1.Name = "minLabel_1";
			this.minLabel_1.Size = new Size(17, 12);
			this.minLabel_1.TabIndex = 68;
			this.minLabel_1.Text = "분";
			this.minLabel_4.AutoSize = true;
			this.minLabel_4.Location = new Point(346, 47);
			this.minLabel_4.Name = "minLabel_4";
			this.minLabel_4.Size = new Size(17, 12);
			this.minLabel_4.TabIndex = 68;
			this.minLabel_4.Text = "분";
			this.minLabel_7.AutoSize = true;
			this.minLabel_7.Location = new Point(535, 70);
			this.minLabel_7.Name = "minLabel_7";
			this.minLabel_7.Size = new Size(17, 12);
			this.minLabel_7.TabIndex = 68;
			this.minLabel_7.Text = "분";
			this.label36.AutoSize = true;
			this.label36.ForeColor = System.Drawing.Color.Red;
			this.label36.Location = new Point(178, 126);
			this.label36.Name = "label36";
			this.label36.Size = new Size(247, 12);
			this.label36.TabIndex = 67;
			this.label36.Text = "(선택된 시간에만 컴퓨터 사용이 가능합니다)";
			this.dayLabel_6.AutoSize = true;
			this.dayLabel_6.Location = new Point(400, 45);
			this.dayLabel_6.Name = "dayLabel_6";
			this.dayLabel_6.Size = new Size(49, 12);
			this.dayLabel_6.TabIndex = 66;
			this.dayLabel_6.Text = "토요일 :";
			this.labelDay_7.AutoSize = true;
			this.labelDay_7.Enabled = false;
			this.labelDay_7.Location = new Point(33, 305);
			this.labelDay_7.Name = "labelDay_7";
			this.labelDay_7.Size = new Size(49, 12);
			this.labelDay_7.TabIndex = 66;
			this.labelDay_7.Text = "토요일 :";
			this.flowLayoutPanel7.BackColor = Color.FromArgb(192, 192, 255);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_0);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_1);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_2);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_3);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_4);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_5);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_6);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_7);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_8);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_9);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_10);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_11);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_12);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_13);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_14);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_15);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_16);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_17);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_18);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_19);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_20);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_21);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_22);
			this.flowLayoutPanel7.Controls.Add(this.checkBoxSat_23);
			this.flowLayoutPanel7.Location = new Point(84, 300);
			this.flowLayoutPanel7.Name = "flowLayoutPanel7";
			this.flowLayoutPanel7.Size = new Size(507, 21);
			this.flowLayoutPanel7.TabIndex = 65;
			this.checkBoxSat_0.AutoSize = true;
			this.checkBoxSat_0.Enabled = false;
			this.checkBoxSat_0.Location = new Point(3, 3);
			this.checkBoxSat_0.Name = "checkBoxSat_0";
			this.checkBoxSat_0.Size = new Size(15, 14);
			this.checkBoxSat_0.TabIndex = 52;
			this.checkBoxSat_0.UseVisualStyleBackColor = true;
			this.checkBoxSat_1.AutoSize = true;
			this.checkBoxSat_1.Enabled = false;
			this.checkBoxSat_1.Location = new Point(24, 3);
			this.checkBoxSat_1.Name = "checkBoxSat_1";
			this.checkBoxSat_1.Size = new Size(15, 14);
			this.checkBoxSat_1.TabIndex = 51;
			this.checkBoxSat_1.UseVisualStyleBackColor = true;
			this.checkBoxSat_2.AutoSize = true;
			this.checkBoxSat_2.Enabled = false;
			this.checkBoxSat_2.Location = new Point(45, 3);
			this.checkBoxSat_2.Name = "checkBoxSat_2";
			this.checkBoxSat_2.Size = new Size(15, 14);
			this.checkBoxSat_2.TabIndex = 50;
			this.checkBoxSat_2.UseVisualStyleBackColor = true;
			this.checkBoxSat_3.AutoSize = true;
			this.checkBoxSat_3.Enabled = false;
			this.checkBoxSat_3.Location = new Point(66, 3);
			this.checkBoxSat_3.Name = "checkBoxSat_3";
			this.checkBoxSat_3.Size = new Size(15, 14);
			this.checkBoxSat_3.TabIndex = 49;
			this.checkBoxSat_3.UseVisualStyleBackColor = true;
			this.checkBoxSat_4.AutoSize = true;
			this.checkBoxSat_4.Enabled = false;
			this.checkBoxSat_4.Location = new Point(87, 3);
			this.checkBoxSat_4.Name = "checkBoxSat_4";
			this.checkBoxSat_4.Size = new Size(15, 14);
			this.checkBoxSat_4.TabIndex = 48;
			this.checkBoxSat_4.UseVisualStyleBackColor = true;
			this.checkBoxSat_5.AutoSize = true;
			this.checkBoxSat_5.Enabled = false;
			this.checkBoxSat_5.Location = new Point(108, 3);
			this.checkBoxSat_5.Name = "checkBoxSat_5";
			this.checkBoxSat_5.Size = new Size(15, 14);
			this.checkBoxSat_5.TabIndex = 47;
			this.checkBoxSat_5.UseVisualStyleBackColor = true;
			this.checkBoxSat_6.AutoSize = true;
			this.checkBoxSat_6.Enabled = false;
			this.checkBoxSat_6.Location = new Point(129, 3);
			this.checkBoxSat_6.Name = "checkBoxSat_6";
			this.checkBoxSat_6.Size = new Size(15, 14);
			this.checkBoxSat_6.TabIndex = 46;
			this.checkBoxSat_6.UseVisualStyleBackColor = true;
			this.checkBoxSat_7.AutoSize = true;
			this.checkBoxSat_7.Enabled = false;
			this.checkBoxSat_7.Location = new Point(150, 3);
			this.checkBoxSat_7.Name = "checkBoxSat_7";
			this.checkBoxSat_7.Size = new Size(15, 14);
			this.checkBoxSat_7.TabIndex = 45;
			this.checkBoxSat_7.UseVisualStyleBackColor = true;
			this.checkBoxSat_8.AutoSize = true;
			this.checkBoxSat_8.Enabled = false;
			this.checkBoxSat_8.Location = new Point(171, 3);
			this.checkBoxSat_8.Name = "checkBoxSat_8";
			this.checkBoxSat_8.Size = new Size(15, 14);
			this.checkBoxSat_8.TabIndex = 44;
			this.checkBoxSat_8.UseVisualStyleBackColor = true;
			this.checkBoxSat_9.AutoSize = true;
			this.checkBoxSat_9.Enabled = false;
			this.checkBoxSat_9.Location = new Point(192, 3);
			this.checkBoxSat_9.Name = "checkBoxSat_9";
			this.checkBoxSat_9.Size = new Size(15, 14);
			this.checkBoxSat_9.TabIndex = 43;
			this.checkBoxSat_9.UseVisualStyleBackColor = true;
			this.checkBoxSat_10.AutoSize = true;
			this.checkBoxSat_10.Enabled = false;
			this.checkBoxSat_10.Location = new Point(213, 3);
			this.checkBoxSat_10.Name = "checkBoxSat_10";
			this.checkBoxSat_10.Size = new Size(15, 14);
			this.checkBoxSat_10.TabIndex = 42;
			this.checkBoxSat_10.UseVisualStyleBackColor = true;
			this.checkBoxSat_11.AutoSize = true;
			this.checkBoxSat_11.Enabled = false;
			this.checkBoxSat_11.Location = new Point(234, 3);
			this.checkBoxSat_11.Name = "checkBoxSat_11";
			this.checkBoxSat_11.Size = new Size(15, 14);
			this.checkBoxSat_11.TabIndex = 41;
			this.checkBoxSat_11.UseVisualStyleBackColor = true;
			this.checkBoxSat_12.AutoSize = true;
			this.checkBoxSat_12.Enabled = false;
			this.checkBoxSat_12.Location = new Point(255, 3);
			this.checkBoxSat_12.Name = "checkBoxSat_12";
			this.checkBoxSat_12.Size = new Size(15, 14);
			this.checkBoxSat_12.TabIndex = 40;
			this.checkBoxSat_12.UseVisualStyleBackColor = true;
			this.checkBoxSat_13.AutoSize = true;
			this.checkBoxSat_13.Enabled = false;
			this.checkBoxSat_13.Location = new Point(276, 3);
			this.checkBoxSat_13.Name = "checkBoxSat_13";
			this.checkBoxSat_13.Size = new Size(15, 14);
			this.checkBoxSat_13.TabIndex = 39;
			this.checkBoxSat_13.UseVisualStyleBackColor = true;
			this.checkBoxSat_14.AutoSize = true;
			this.checkBoxSat_14.Enabled = false;
			this.checkBoxSat_14.Location = new Point(297, 3);
			this.checkBoxSat_14.Name = "checkBoxSat_14";
			this.checkBoxSat_14.Size = new Size(15, 14);
			this.checkBoxSat_14.TabIndex = 38;
			this.checkBoxSat_14.UseVisualStyleBackColor = true;
			this.checkBoxSat_15.AutoSize = true;
			this.checkBoxSat_15.Enabled = false;
			this.checkBoxSat_15.Location = new Point(318, 3);
			this.checkBoxSat_15.Name = "checkBoxSat_15";
			this.checkBoxSat_15.Size = new Size(15, 14);
			this.checkBoxSat_15.TabIndex = 37;
			this.checkBoxSat_15.UseVisualStyleBackColor = true;
			this.checkBoxSat_16.AutoSize = true;
			this.checkBoxSat_16.Enabled = false;
			this.checkBoxSat_16.Location = new Point(339, 3);
			this.checkBoxSat_16.Name = "checkBoxSat_16";
			this.checkBoxSat_16.Size = new Size(15, 14);
			this.checkBoxSat_16.TabIndex = 36;
			this.checkBoxSat_16.UseVisualStyleBackColor = true;
			this.checkBoxSat_17.AutoSize = true;
			this.checkBoxSat_17.Enabled = false;
			this.checkBoxSat_17.Location = new Point(360, 3);
			this.checkBoxSat_17.Name = "checkBoxSat_17";
			this.checkBoxSat_17.Size = new Size(15, 14);
			this.checkBoxSat_17.TabIndex = 35;
			this.checkBoxSat_17.UseVisualStyleBackColor = true;
			this.checkBoxSat_18.AutoSize = true;
			this.checkBoxSat_18.Enabled = false;
			this.checkBoxSat_18.Location = new Point(381, 3);
			this.checkBoxSat_18.Name = "checkBoxSat_18";
			this.checkBoxSat_18.Size = new Size(15, 14);
			this.checkBoxSat_18.TabIndex = 34;
			this.checkBoxSat_18.UseVisualStyleBackColor = true;
			this.checkBoxSat_19.AutoSize = true;
			this.checkBoxSat_19.Enabled = false;
			this.checkBoxSat_19.Location = new Point(402, 3);
			this.checkBoxSat_19.Name = "checkBoxSat_19";
			this.checkBoxSat_19.Size = new Size(15, 14);
			this.checkBoxSat_19.TabIndex = 33;
			this.checkBoxSat_19.UseVisualStyleBackColor = true;
			this.checkBoxSat_20.AutoSize = true;
			this.checkBoxSat_20.Enabled = false;
			this.checkBoxSat_20.Location = new Point(423, 3);
			this.checkBoxSat_20.Name = "checkBoxSat_20";
			this.checkBoxSat_20.Size = new Size(15, 14);
			this.checkBoxSat_20.TabIndex = 32;
			this.checkBoxSat_20.UseVisualStyleBackColor = true;
			this.checkBoxSat_21.AutoSize = true;
			this.checkBoxSat_21.Enabled = false;
			this.checkBoxSat_21.Location = new Point(444, 3);
			this.checkBoxSat_21.Name = "checkBoxSat_21";
			this.checkBoxSat_21.Size = new Size(15, 14);
			this.checkBoxSat_21.TabIndex = 31;
			this.checkBoxSat_21.UseVisualStyleBackColor = true;
			this.checkBoxSat_22.AutoSize = true;
			this.checkBoxSat_22.Enabled = false;
			this.checkBoxSat_22.Location = new Point(465, 3);
			this.checkBoxSat_22.Name = "checkBoxSat_22";
			this.checkBoxSat_22.Size = new Size(15, 14);
			this.checkBoxSat_22.TabIndex = 30;
			this.checkBoxSat_22.UseVisualStyleBackColor = true;
			this.checkBoxSat_23.AutoSize = true;
			this.checkBoxSat_23.Enabled = false;
			this.checkBoxSat_23.Location = new Point(486, 3);
			this.checkBoxSat_23.Name = "checkBoxSat_23";
			this.checkBoxSat_23.Size = new Size(15, 14);
			this.checkBoxSat_23.TabIndex = 29;
			this.checkBoxSat_23.UseVisualStyleBackColor = true;
			this.dayLabel_5.AutoSize = true;
			this.dayLabel_5.Location = new Point(211, 68);
			this.dayLabel_5.Name = "dayLabel_5";
			this.dayLabel_5.Size = new Size(49, 12);
			this.dayLabel_5.TabIndex = 64;
			this.dayLabel_5.Text = "금요일 :";
			this.labelDay_6.AutoSize = true;
			this.labelDay_6.Enabled = false;
			this.labelDay_6.Location = new Point(33, 282);
			this.labelDay_6.Name = "labelDay_6";
			this.labelDay_6.Size = new Size(49, 12);
			this.labelDay_6.TabIndex = 64;
			this.labelDay_6.Text = "금요일 :";
			this.flowLayoutPanel6.BackColor = Color.FromArgb(224, 224, 224);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_0);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_1);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_2);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_3);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_4);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_5);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_6);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_7);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_8);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_9);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_10);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_11);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_12);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_13);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_14);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_15);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_16);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_17);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_18);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_19);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_20);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_21);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_22);
			this.flowLayoutPanel6.Controls.Add(this.checkBoxFri_23);
			this.flowLayoutPanel6.Location = new Point(84, 277);
			this.flowLayoutPanel6.Name = "flowLayoutPanel6";
			this.flowLayoutPanel6.Size = new Size(507, 21);
			this.flowLayoutPanel6.TabIndex = 63;
			this.checkBoxFri_0.AutoSize = true;
			this.checkBoxFri_0.Enabled = false;
			this.checkBoxFri_0.Location = new Point(3, 3);
			this.checkBoxFri_0.Name = "checkBoxFri_0";
			this.checkBoxFri_0.Size = new Size(15, 14);
			this.checkBoxFri_0.TabIndex = 52;
			this.checkBoxFri_0.UseVisualStyleBackColor = true;
			this.checkBoxFri_1.AutoSize = true;
			this.checkBoxFri_1.Enabled = false;
			this.checkBoxFri_1.Location = new Point(24, 3);
			this.checkBoxFri_1.Name = "checkBoxFri_1";
			this.checkBoxFri_1.Size = new Size(15, 14);
			this.checkBoxFri_1.TabIndex = 51;
			this.checkBoxFri_1.UseVisualStyleBackColor = true;
			this.checkBoxFri_2.AutoSize = true;
			this.checkBoxFri_2.Enabled = false;
			this.checkBoxFri_2.Location = new Point(45, 3);
			this.checkBoxFri_2.Name = "checkBoxFri_2";
			this.checkBoxFri_2.Size = new Size(15, 14);
			this.checkBoxFri_2.TabIndex = 50;
			this.checkBoxFri_2.UseVisualStyleBackColor = true;
			this.checkBoxFri_3.AutoSize = true;
			this.checkBoxFri_3.Enabled = false;
			this.checkBoxFri_3.Location = new Point(66, 3);
			this.checkBoxFri_3.Name = "checkBoxFri_3";
			this.checkBoxFri_3.Size = new Size(15, 14);
			this.checkBoxFri_3.TabIndex = 49;
			this.checkBoxFri_3.UseVisualStyleBackColor = true;
			this.checkBoxFri_4.AutoSize = true;
			this.checkBoxFri_4.Enabled = false;
			this.checkBoxFri_4.Location = new Point(87, 3);
			this.checkBoxFri_4.Name = "checkBoxFri_4";
			this.checkBoxFri_4.Size = new Size(15, 14);
			this.checkBoxFri_4.TabIndex = 48;
			this.checkBoxFri_4.UseVisualStyleBackColor = true;
			this.checkBoxFri_5.AutoSize = true;
			this.checkBoxFri_5.Enabled = false;
			this.checkBoxFri_5.Location = new Point(108, 3);
			this.checkBoxFri_5.Name = "checkBoxFri_5";
			this.checkBoxFri_5.Size = new Size(15, 14);
			this.checkBoxFri_5.TabIndex = 47;
			this.checkBoxFri_5.UseVisualStyleBackColor = true;
			this.checkBoxFri_6.AutoSize = true;
			this.checkBoxFri_6.Enabled = false;
			this.checkBoxFri_6.Location = new Point(129, 3);
			this.checkBoxFri_6.Name = "checkBoxFri_6";
			this.checkBoxFri_6.Size = new Size(15, 14);
			this.checkBoxFri_6.TabIndex = 46;
			this.checkBoxFri_6.UseVisualStyleBackColor = true;
			this.checkBoxFri_7.AutoSize = true;
			this.checkBoxFri_7.Enabled = false;
			this.checkBoxFri_7.Location = new Point(150, 3);
			this.checkBoxFri_7.Name = "checkBoxFri_7";
			this.checkBoxFri_7.Size = new Size(15, 14);
			this.checkBoxFri_7.TabIndex = 45;
			this.checkBoxFri_7.UseVisualStyleBackColor = true;
			this.checkBoxFri_8.AutoSize = true;
			this.checkBoxFri_8.Enabled = false;
			this.checkBoxFri_8.Location = new Point(171, 3);
			this.checkBoxFri_8.Name = "checkBoxFri_8";
			this.checkBoxFri_8.Size = new Size(15, 14);
			this.checkBoxFri_8.TabIndex = 44;
			this.checkBoxFri_8.UseVisualStyleBackColor = true;
			this.checkBoxFri_9.AutoSize = true;
			this.checkBoxFri_9.Enabled = false;
			this.checkBoxFri_9.Location = new Point(192, 3);
			this.checkBoxFri_9.Name = "checkBoxFri_9";
			this.checkBoxFri_9.Size = new Size(15, 14);
			this.checkBoxFri_9.TabIndex = 43;
			this.checkBoxFri_9.UseVisualStyleBackColor = true;
			this.checkBoxFri_10.AutoSize = true;
			this.checkBoxFri_10.Enabled = false;
			this.checkBoxFri_10.Location = new Point(213, 3);
			this.checkBoxFri_10.Name = "checkBoxFri_10";
			this.checkBoxFri_10.Size = new Size(15, 14);
			this.checkBoxFri_10.TabIndex = 42;
			this.checkBoxFri_10.UseVisualStyleBackColor = true;
			this.checkBoxFri_11.AutoSize = true;
			this.checkBoxFri_11.Enabled = false;
			this.checkBoxFri_11.Location = new Point(234, 3);
			this.checkBoxFri_11.Name = "checkBoxFri_11";
			this.checkBoxFri_11.Size = new Size(15, 14);
			this.checkBoxFri_11.TabIndex = 41;
			this.checkBoxFri_11.UseVisualStyleBackColor = true;
			this.checkBoxFri_12.AutoSize = true;
			this.checkBoxFri_12.Enabled = false;
			this.checkBoxFri_12.Location = new Point(255, 3);
			this.checkBoxFri_12.Name = "checkBoxFri_12";
			this.checkBoxFri_12.Size = new Size(15, 14);
			this.checkBoxFri_12.TabIndex = 40;
			this.checkBoxFri_12.UseVisualStyleBackColor = true;
			this.checkBoxFri_13.AutoSize = true;
			this.checkBoxFri_13.Enabled = false;
			this.checkBoxFri_13.Location = new Point(276, 3);
			this.checkBoxFri_13.Name = "checkBoxFri_13";
			this.checkBoxFri_13.Size = new Size(15, 14);
			this.checkBoxFri_13.TabIndex = 39;
			this.checkBoxFri_13.UseVisualStyleBackColor = true;
			this.checkBoxFri_14.AutoSize = true;
			this.checkBoxFri_14.Enabled = false;
			this.checkBoxFri_14.Location = new Point(297, 3);
			this.checkBoxFri_14.Name = "checkBoxFri_14";
			this.checkBoxFri_14.Size = new Size(15, 14);
			this.checkBoxFri_14.TabIndex = 38;
			this.checkBoxFri_14.UseVisualStyleBackColor = true;
			this.checkBoxFri_15.AutoSize = true;
			this.checkBoxFri_15.Enabled = false;
			this.checkBoxFri_15.Location = new Point(318, 3);
			this.checkBoxFri_15.Name = "checkBoxFri_15";
			this.checkBoxFri_15.Size = new Size(15, 14);
			this.checkBoxFri_15.TabIndex = 37;
			this.checkBoxFri_15.UseVisualStyleBackColor = true;
			this.checkBoxFri_16.AutoSize = true;
			this.checkBoxFri_16.Enabled = false;
			this.checkBoxFri_16.Location = new Point(339, 3);
			this.checkBoxFri_16.Name = "checkBoxFri_16";
			this.checkBoxFri_16.Size = new Size(15, 14);
			this.checkBoxFri_16.TabIndex = 36;
			this.checkBoxFri_16.UseVisualStyleBackColor = true;
			this.checkBoxFri_17.AutoSize = true;
			this.checkBoxFri_17.Enabled = false;
			this.checkBoxFri_17.Location = new Point(360, 3);
			this.checkBoxFri_17.Name = "checkBoxFri_17";
			this.checkBoxFri_17.Size = new Size(15, 14);
			this.checkBoxFri_17.TabIndex = 35;
			this.checkBoxFri_17.UseVisualStyleBackColor = true;
			this.checkBoxFri_18.AutoSize = true;
			this.checkBoxFri_18.Enabled = false;
			this.checkBoxFri_18.Location = new Point(381, 3);
			this.checkBoxFri_18.Name = "checkBoxFri_18";
			this.checkBoxFri_18.Size = new Size(15, 14);
			this.checkBoxFri_18.TabIndex = 34;
			this.checkBoxFri_18.UseVisualStyleBackColor = true;
			this.checkBoxFri_19.AutoSize = true;
			this.checkBoxFri_19.Enabled = false;
			this.checkBoxFri_19.Location = new Point(402, 3);
			this.checkBoxFri_19.Name = "checkBoxFri_19";
			this.checkBoxFri_19.Size = new Size(15, 14);
			this.checkBoxFri_19.TabIndex = 33;
			this.checkBoxFri_19.UseVisualStyleBackColor = true;
			this.checkBoxFri_20.AutoSize = true;
			this.checkBoxFri_20.Enabled = false;
			this.checkBoxFri_20.Location = new Point(423, 3);
			this.checkBoxFri_20.Name = "checkBoxFri_20";
			this.checkBoxFri_20.Size = new Size(15, 14);
			this.checkBoxFri_20.TabIndex = 32;
			this.checkBoxFri_20.UseVisualStyleBackColor = true;
			this.checkBoxFri_21.AutoSize = true;
			this.checkBoxFri_21.Enabled = false;
			this.checkBoxFri_21.Location = new Point(444, 3);
			this.checkBoxFri_21.Name = "checkBoxFri_21";
			this.checkBoxFri_21.Size = new Size(15, 14);
			this.checkBoxFri_21.TabIndex = 31;
			this.checkBoxFri_21.UseVisualStyleBackColor = true;
			this.checkBoxFri_22.AutoSize = true;
			this.checkBoxFri_22.Enabled = false;
			this.checkBoxFri_22.Location = new Point(465, 3);
			this.checkBoxFri_22.Name = "checkBoxFri_22";
			this.checkBoxFri_22.Size = new Size(15, 14);
			this.checkBoxFri_22.TabIndex = 30;
			this.checkBoxFri_22.UseVisualStyleBackColor = true;
			this.checkBoxFri_23.AutoSize = true;
			this.checkBoxFri_23.Enabled = false;
			this.checkBoxFri_23.Location = new Point(486, 3);
			this.checkBoxFri_23.Name = "checkBoxFri_23";
			this.checkBoxFri_23.Size = new Size(15, 14);
			this.checkBoxFri_23.TabIndex = 29;
			this.checkBoxFri_23.UseVisualStyleBackColor = true;
			this.dayLabel_4.AutoSize = true;
			this.dayLabel_4.Location = new Point(211, 45);
			this.dayLabel_4.Name = "dayLabel_4";
			this.dayLabel_4.Size = new Size(49, 12);
			this.dayLabel_4.TabIndex = 62;
			this.dayLabel_4.Text = "목요일 :";
			this.labelDay_5.AutoSize = true;
			this.labelDay_5.Enabled = false;
			this.labelDay_5.Location = new Point(33, 259);
			this.labelDay_5.Name = "labelDay_5";
			this.labelDay_5.Size = new Size(49, 12);
			this.labelDay_5.TabIndex = 62;
			this.labelDay_5.Text = "목요일 :";
			this.flowLayoutPanel5.BackColor = Color.FromArgb(224, 224, 224);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_0);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_1);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_2);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_3);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_4);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_5);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_6);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_7);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_8);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_9);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_10);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_11);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_12);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_13);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_14);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_15);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_16);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_17);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_18);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_19);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_20);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_21);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_22);
			this.flowLayoutPanel5.Controls.Add(this.checkBoxThr_23);
			this.flowLayoutPanel5.Location = new Point(84, 254);
			this.flowLayoutPanel5.Name = "flowLayoutPanel5";
			this.flowLayoutPanel5.Size = new Size(507, 21);
			this.flowLayoutPanel5.TabIndex = 61;
			this.checkBoxThr_0.AutoSize = true;
			this.checkBoxThr_0.Enabled = false;
			this.checkBoxThr_0.Location = new Point(3, 3);
			this.checkBoxThr_0.Name = "checkBoxThr_0";
			this.checkBoxThr_0.Size = new Size(15, 14);
			this.checkBoxThr_0.TabIndex = 52;
			this.checkBoxThr_0.UseVisualStyleBackColor = true;
			this.checkBoxThr_1.AutoSize = true;
			this.checkBoxThr_1.Enabled = false;
			this.checkBoxThr_1.Location = new Point(24, 3);
			this.checkBoxThr_1.Name = "checkBoxThr_1";
			this.checkBoxThr_1.Size = new Size(15, 14);
			this.checkBoxThr_1.TabIndex = 51;
			this.checkBoxThr_1.UseVisualStyleBackColor = true;
			this.checkBoxThr_2.AutoSize = true;
			this.checkBoxThr_2.Enabled = false;
			this.checkBoxThr_2.Location = new Point(45, 3);
			this.checkBoxThr_2.Name = "checkBoxThr_2";
			this.checkBoxThr_2.Size = new Size(15, 14);
			this.checkBoxThr_2.TabIndex = 50;
			this.checkBoxThr_2.UseVisualStyleBackColor = true;
			this.checkBoxThr_3.AutoSize = true;
			this.checkBoxThr_3.Enabled = false;
			this.checkBoxThr_3.Location = new Point(66, 3);
			this.checkBoxThr_3.Name = "checkBoxThr_3";
			this.checkBoxThr_3.Size = new Size(15, 14);
			this.checkBoxThr_3.TabIndex = 49;
			this.checkBoxThr_3.UseVisualStyleBackColor = true;
			this.checkBoxThr_4.AutoSize = true;
			this.checkBoxThr_4.Enabled = false;
			this.checkBoxThr_4.Location = new Point(87, 3);
			this.checkBoxThr_4.Name = "checkBoxThr_4";
			this.checkBoxThr_4.Size = new Size(15, 14);
			this.checkBoxThr_4.TabIndex = 48;
			this.checkBoxThr_4.UseVisualStyleBackColor = true;
			this.checkBoxThr_5.AutoSize = true;
			this.checkBoxThr_5.Enabled = false;
			this.checkBoxThr_5.Location = new Point(108, 3);
			this.checkBoxThr_5.Name = "checkBoxThr_5";
			this.checkBoxThr_5.Size = new Size(15, 14);
			this.checkBoxThr_5.TabIndex = 47;
			this.checkBoxThr_5.UseVisualStyleBackColor = true;
			this.checkBoxThr_6.AutoSize = true;
			this.checkBoxThr_6.Enabled = false;
			this.checkBoxThr_6.Location = new Point(129, 3);
			this.checkBoxThr_6.Name = "checkBoxThr_6";
			this.checkBoxThr_6.Size = new Size(15, 14);
			this.checkBoxThr_6.TabIndex = 46;
			this.checkBoxThr_6.UseVisualStyleBackColor = true;
			this.checkBoxThr_7.AutoSize = true;
			this.checkBoxThr_7.Enabled = false;
			this.checkBoxThr_7.Location = new Point(150, 3);
			this.checkBoxThr_7.Name = "checkBoxThr_7";
			this.checkBoxThr_7.Size = new Size(15, 14);
			this.checkBoxThr_7.TabIndex = 45;
			this.checkBoxThr_7.UseVisualStyleBackColor = true;
			this.checkBoxThr_8.AutoSize = true;
			this.checkBoxThr_8.Enabled = false;
			this.checkBoxThr_8.Location = new Point(171, 3);
			this.checkBoxThr_8.Name = "checkBoxThr_8";
			this.checkBoxThr_8.Size = new Size(15, 14);
			this.checkBoxThr_8.TabIndex = 44;
			this.checkBoxThr_8.UseVisualStyleBackColor = true;
			this.checkBoxThr_9.AutoSize = true;
			this.checkBoxThr_9.Enabled = false;
			this.checkBoxThr_9.Location = new Point(192, 3);
			this.checkBoxThr_9.Name = "checkBoxThr_9";
			this.checkBoxThr_9.Size = new Size(15, 14);
			this.checkBoxThr_9.TabIndex = 43;
			this.checkBoxThr_9.UseVisualStyleBackColor = true;
			this.checkBoxThr_10.AutoSize = true;
			this.checkBoxThr_10.Enabled = false;
			this.checkBoxThr_10.Location = new Point(213, 3);
			this.checkBoxThr_10.Name = "checkBoxThr_10";
			this.checkBoxThr_10.Size = new Size(15, 14);
			this.checkBoxThr_10.TabIndex = 42;
			this.checkBoxThr_10.UseVisualStyleBackColor = true;
			this.checkBoxThr_11.AutoSize = true;
			this.checkBoxThr_11.Enabled = false;
			this.checkBoxThr_11.Location = new Point(234, 3);
			this.checkBoxThr_11.Name = "checkBoxThr_11";
			this.checkBoxThr_11.Size = new Size(15, 14);
			this.checkBoxThr_11.TabIndex = 41;
			this.checkBoxThr_11.UseVisualStyleBackColor = true;
			this.checkBoxThr_12.AutoSize = true;
			this.checkBoxThr_12.Enabled = false;
			this.checkBoxThr_12.Location = new Point(255, 3);
			this.checkBoxThr_12.Name = "checkBoxThr_12";
			this.checkBoxThr_12.Size = new Size(15, 14);
			this.checkBoxThr_12.TabIndex = 40;
			this.checkBoxThr_12.UseVisualStyleBackColor = true;
			this.checkBoxThr_13.AutoSize = true;
			this.checkBoxThr_13.Enabled = false;
			this.checkBoxThr_13.Location = new Point(276, 3);
			this.checkBoxThr_13.Name = "checkBoxThr_13";
			this.checkBoxThr_13.Size = new Size(15, 14);
			this.checkBoxThr_13.TabIndex = 39;
			this.checkBoxThr_13.UseVisualStyleBackColor = true;
			this.checkBoxThr_14.AutoSize = true;
			this.checkBoxThr_14.Enabled = false;
			this.checkBoxThr_14.Location = new Point(297, 3);
			this.checkBoxThr_14.Name = "checkBoxThr_14";
			this.checkBoxThr_14.Size = new Size(15, 14);
			this.checkBoxThr_14.TabIndex = 38;
			this.checkBoxThr_14.UseVisualStyleBackColor = true;
			this.checkBoxThr_15.AutoSize = true;
			this.checkBoxThr_15.Enabled = false;
			this.checkBoxThr_15.Location = new Point(318, 3);
			this.checkBoxThr_15.Name = "checkBoxThr_15";
			this.checkBoxThr_15.Size = new Size(15, 14);
			this.checkBoxThr_15.TabIndex = 37;
			this.checkBoxThr_15.UseVisualStyleBackColor = true;
			this.checkBoxThr_16.AutoSize = true;
			this.checkBoxThr_16.Enabled = false;
			this.checkBoxThr_16.Location = new Point(339, 3);
			this.checkBoxThr_16.Name = "checkBoxThr_16";
			this.checkBoxThr_16.Size = new Size(15, 14);
			this.checkBoxThr_16.TabIndex = 36;
			this.checkBoxThr_16.UseVisualStyleBackColor = true;
			this.checkBoxThr_17.AutoSize = true;
			this.checkBoxThr_17.Enabled = false;
			this.checkBoxThr_17.Location = new Point(360, 3);
			this.checkBoxThr_17.Name = "checkBoxThr_17";
			this.checkBoxThr_17.Size = new Size(15, 14);
			this.checkBoxThr_17.TabIndex = 35;
			this.checkBoxThr_17.UseVisualStyleBackColor = true;
			this.checkBoxThr_18.AutoSize = true;
			this.checkBoxThr_18.Enabled = false;
			this.checkBoxThr_18.Location = new Point(381, 3);
			this.checkBoxThr_18.Name = "checkBoxThr_18";
			this.checkBoxThr_18.Size = new Size(15, 14);
			this.checkBoxThr_18.TabIndex = 34;
			this.checkBoxThr_18.UseVisualStyleBackColor = true;
			this.checkBoxThr_19.AutoSize = true;
			this.checkBoxThr_19.Enabled = false;
			this.checkBoxThr_19.Location = new Point(402, 3);
			this.checkBoxThr_19.Name = "checkBoxThr_19";
			this.checkBoxThr_19.Size = new Size(15, 14);
			this.checkBoxThr_19.TabIndex = 33;
			this.checkBoxThr_19.UseVisualStyleBackColor = true;
			this.checkBoxThr_20.AutoSize = true;
			this.checkBoxThr_20.Enabled = false;
			this.checkBoxThr_20.Location = new Point(423, 3);
			this.checkBoxThr_20.Name = "checkBoxThr_20";
			this.checkBoxThr_20.Size = new Size(15, 14);
			this.checkBoxThr_20.TabIndex = 32;
			this.checkBoxThr_20.UseVisualStyleBackColor = true;
			this.checkBoxThr_21.AutoSize = true;
			this.checkBoxThr_21.Enabled = false;
			this.checkBoxThr_21.Location = new Point(444, 3);
			this.checkBoxThr_21.Name = "checkBoxThr_21";
			this.checkBoxThr_21.Size = new Size(15, 14);
			this.checkBoxThr_21.TabIndex = 31;
			this.checkBoxThr_21.UseVisualStyleBackColor = true;
			this.checkBoxThr_22.AutoSize = true;
			this.checkBoxThr_22.Enabled = false;
			this.checkBoxThr_22.Location = new Point(465, 3);
			this.checkBoxThr_22.Name = "checkBoxThr_22";
			this.checkBoxThr_22.Size = new Size(15, 14);
			this.checkBoxThr_22.TabIndex = 30;
			this.checkBoxThr_22.UseVisualStyleBackColor = true;
			this.checkBoxThr_23.AutoSize = true;
			this.checkBoxThr_23.Enabled = false;
			this.checkBoxThr_23.Location = new Point(486, 3);
			this.checkBoxThr_23.Name = "checkBoxThr_23";
			this.checkBoxThr_23.Size = new Size(15, 14);
			this.checkBoxThr_23.TabIndex = 29;
			this.checkBoxThr_23.UseVisualStyleBackColor = true;
			this.dayLabel_3.AutoSize = true;
			this.dayLabel_3.Location = new Point(33, 91);
			this.dayLabel_3.Name = "dayLabel_3";
			this.dayLabel_3.Size = new Size(49, 12);
			this.dayLabel_3.TabIndex = 60;
			this.dayLabel_3.Text = "수요일 :";
			this.labelDay_4.AutoSize = true;
			this.labelDay_4.Enabled = false;
			this.labelDay_4.Location = new Point(33, 236);
			this.labelDay_4.Name = "labelDay_4";
			this.labelDay_4.Size = new Size(49, 12);
			this.labelDay_4.TabIndex = 60;
			this.labelDay_4.Text = "수요일 :";
			this.flowLayoutPanel4.BackColor = Color.FromArgb(224, 224, 224);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_0);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_1);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_2);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_3);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_4);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_5);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_6);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_7);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_8);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_9);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_10);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_11);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_12);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_13);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_14);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_15);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_16);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_17);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_18);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_19);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_20);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_21);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_22);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxWed_23);
			this.flowLayoutPanel4.Location = new Point(84, 231);
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			this.flowLayoutPanel4.Size = new Size(507, 21);
			this.flowLayoutPanel4.TabIndex = 59;
			this.checkBoxWed_0.AutoSize = true;
			this.checkBoxWed_0.Enabled = false;
			this.checkBoxWed_0.Location = new Point(3, 3);
			this.checkBoxWed_0.Name = "checkBoxWed_0";
			this.checkBoxWed_0.Size = new Size(15, 14);
			this.checkBoxWed_0.TabIndex = 52;
			this.checkBoxWed_0.UseVisualStyleBackColor = true;
			this.checkBoxWed_1.AutoSize = true;
			this.checkBoxWed_1.Enabled = false;
			this.checkBoxWed_1.Location = new Point(24, 3);
			this.checkBoxWed_1.Name = "checkBoxWed_1";
			this.checkBoxWed_1.Size = new Size(15, 14);
			this.checkBoxWed_1.TabIndex = 51;
			this.checkBoxWed_1.UseVisualStyleBackColor = true;
			this.checkBoxWed_2.AutoSize = true;
			this.checkBoxWed_2.Enabled = false;
			this.checkBoxWed_2.Location = new Point(45, 3);
			this.checkBoxWed_2.Name = "checkBoxWed_2";
			this.checkBoxWed_2.Size = new Size(15, 14);
			this.checkBoxWed_2.TabIndex = 50;
			this.checkBoxWed_2.UseVisualStyleBackColor = true;
			this.checkBoxWed_3.AutoSize = true;
			this.checkBoxWed_3.Enabled = false;
			this.checkBoxWed_3.Location = new Point(66, 3);
			this.checkBoxWed_3.Name = "checkBoxWed_3";
			this.checkBoxWed_3.Size = new Size(15, 14);
			this.checkBoxWed_3.TabIndex = 49;
			this.checkBoxWed_3.UseVisualStyleBackColor = true;
			this.checkBoxWed_4.AutoSize = true;
			this.checkBoxWed_4.Enabled = false;
			this.checkBoxWed_4.Location = new Point(87, 3);
			this.checkBoxWed_4.Name = "checkBoxWed_4";
			this.checkBoxWed_4.Size = new Size(15, 14);
			this.checkBoxWed_4.TabIndex = 48;
			this.checkBoxWed_4.UseVisualStyleBackColor = true;
			this.checkBoxWed_5.AutoSize = true;
			this.checkBoxWed_5.Enabled = false;
			this.checkBoxWed_5.Location = new Point(108, 3);
			this.checkBoxWed_5.Name = "checkBoxWed_5";
			this.checkBoxWed_5.Size = new Size(15, 14);
			this.checkBoxWed_5.TabIndex = 47;
			this.checkBoxWed_5.UseVisualStyleBackColor = true;
			this.checkBoxWed_6.AutoSize = true;
			this.checkBoxWed_6.Enabled = false;
			this.checkBoxWed_6.Location = new Point(129, 3);
			this.checkBoxWed_6.Name = "checkBoxWed_6";
			this.checkBoxWed_6.Size = new Size(15, 14);
			this.checkBoxWed_6.TabIndex = 46;
			this.checkBoxWed_6.UseVisualStyleBackColor = true;
			this.checkBoxWed_7.AutoSize = true;
			this.checkBoxWed_7.Enabled = false;
			this.checkBoxWed_7.Location = new Point(150, 3);
			this.checkBoxWed_7.Name = "checkBoxWed_7";
			this.checkBoxWed_7.Size = new Size(15, 14);
			this.checkBoxWed_7.TabIndex = 45;
			this.checkBoxWed_7.UseVisualStyleBackColor = true;
			this.checkBoxWed_8.AutoSize = true;
			this.checkBoxWed_8.Enabled = false;
			this.checkBoxWed_8.Location = new Point(171, 3);
			this.checkBoxWed_8.Name = "checkBoxWed_8";
			this.checkBoxWed_8.Size = new Size(15, 14);
			this.checkBoxWed_8.TabIndex = 44;
			this.checkBoxWed_8.UseVisualStyleBackColor = true;
			this.checkBoxWed_9.AutoSize = true;
			this.checkBoxWed_9.Enabled = false;
			this.checkBoxWed_9.Location = new Point(192, 3);
			this.checkBoxWed_9.Name = "checkBoxWed_9";
			this.checkBoxWed_9.Size = new Size(15, 14);
			this.checkBoxWed_9.TabIndex = 43;
			this.checkBoxWed_9.UseVisualStyleBackColor = true;
			this.checkBoxWed_10.AutoSize = true;
			this.checkBoxWed_10.Enabled = false;
			this.checkBoxWed_10.Location = new Point(213, 3);
			this.checkBoxWed_10.Name = "checkBoxWed_10";
			this.checkBoxWed_10.Size = new Size(15, 14);
			this.checkBoxWed_10.TabIndex = 42;
			this.checkBoxWed_10.UseVisualStyleBackColor = true;
			this.checkBoxWed_11.AutoSize = true;
			this.checkBoxWed_11.Enabled = false;
			this.checkBoxWed_11.Location = new Point(234, 3);
			this.checkBoxWed_11.Name = "checkBoxWed_11";
			this.checkBoxWed_11.Size = new Size(15, 14);
			this.checkBoxWed_11.TabIndex = 41;
			this.checkBoxWed_11.UseVisualStyleBackColor = true;
			this.checkBoxWed_12.AutoSize = true;
			this.checkBoxWed_12.Enabled = false;
			this.checkBoxWed_12.Location = new Point(255, 3);
			this.checkBoxWed_12.Name = "checkBoxWed_12";
			this.checkBoxWed_12.Size = new Size(15, 14);
			this.checkBoxWed_12.TabIndex = 40;
			this.checkBoxWed_12.UseVisualStyleBackColor = true;
			this.checkBoxWed_13.AutoSize = true;
			this.checkBoxWed_13.Enabled = false;
			this.checkBoxWed_13.Location = new Point(276, 3);
			this.checkBoxWed_13.Name = "checkBoxWed_13";
			this.checkBoxWed_13.Size = new Size(15, 14);
			this.checkBoxWed_13.TabIndex = 39;
			this.checkBoxWed_13.UseVisualStyleBackColor = true;
			this.checkBoxWed_14.AutoSize = true;
			this.checkBoxWed_14.Enabled = false;
			this.checkBoxWed_14.Location = new Point(297, 3);
			this.checkBoxWed_14.Name = "checkBoxWed_14";
			this.checkBoxWed_14.Size = new Size(15, 14);
			this.checkBoxWed_14.TabIndex = 38;
			this.checkBoxWed_14.UseVisualStyleBackColor = true;
			this.checkBoxWed_15.AutoSize = true;
			this.checkBoxWed_15.Enabled = false;
			this.checkBoxWed_15.Location = new Point(318, 3);
			this.checkBoxWed_15.Name = "checkBoxWed_15";
			this.checkBoxWed_15.Size = new Size(15, 14);
			this.checkBoxWed_15.TabIndex = 37;
			this.checkBoxWed_15.UseVisualStyleBackColor = true;
			this.checkBoxWed_16.AutoSize = true;
			this.checkBoxWed_16.Enabled = false;
			this.checkBoxWed_16.Location = new Point(339, 3);
			this.checkBoxWed_16.Name = "checkBoxWed_16";
			this.checkBoxWed_16.Size = new Size(15, 14);
			this.checkBoxWed_16.TabIndex = 36;
			this.checkBoxWed_16.UseVisualStyleBackColor = true;
			this.checkBoxWed_17.AutoSize = true;
			this.checkBoxWed_17.Enabled = false;
			this.checkBoxWed_17.Location = new Point(360, 3);
			this.checkBoxWed_17.Name = "checkBoxWed_17";
			this.checkBoxWed_17.Size = new Size(15, 14);
			this.checkBoxWed_17.TabIndex = 35;
			this.checkBoxWed_17.UseVisualStyleBackColor = true;
			this.checkBoxWed_18.AutoSize = true;
			this.checkBoxWed_18.Enabled = false;
			this.checkBoxWed_18.Location = new Point(381, 3);
			this.checkBoxWed_18.Name = "checkBoxWed_18";
			this.checkBoxWed_18.Size = new Size(15, 14);
			this.checkBoxWed_18.TabIndex = 34;
			this.checkBoxWed_18.UseVisualStyleBackColor = true;
			this.checkBoxWed_19.AutoSize = true;
			this.checkBoxWed_19.Enabled = false;
			this.checkBoxWed_19.Location = new Point(402, 3);
			this.checkBoxWed_19.Name = "checkBoxWed_19";
			this.checkBoxWed_19.Size = new Size(15, 14);
			this.checkBoxWed_19.TabIndex = 33;
			this.checkBoxWed_19.UseVisualStyleBackColor = true;
			this.checkBoxWed_20.AutoSize = true;
			this.checkBoxWed_20.Enabled = false;
			this.checkBoxWed_20.Location = new Point(423, 3);
			this.checkBoxWed_20.Name = "checkBoxWed_20";
			this.checkBoxWed_20.Size = new Size(15, 14);
			this.checkBoxWed_20.TabIndex = 32;
			this.checkBoxWed_20.UseVisualStyleBackColor = true;
			this.checkBoxWed_21.AutoSize = true;
			this.checkBoxWed_21.Enabled = false;
			this.checkBoxWed_21.Location = new Point(444, 3);
			this.checkBoxWed_21.Name = "checkBoxWed_21";
			this.checkBoxWed_21.Size = new Size(15, 14);
			this.checkBoxWed_21.TabIndex = 31;
			this.checkBoxWed_21.UseVisualStyleBackColor = true;
			this.checkBoxWed_22.AutoSize = true;
			this.checkBoxWed_22.Enabled = false;
			this.checkBoxWed_22.Location = new Point(465, 3);
			this.checkBoxWed_22.Name = "checkBoxWed_22";
			this.checkBoxWed_22.Size = new Size(15, 14);
			this.checkBoxWed_22.TabIndex = 30;
			this.checkBoxWed_22.UseVisualStyleBackColor = true;
			this.checkBoxWed_23.AutoSize = true;
			this.checkBoxWed_23.Enabled = false;
			this.checkBoxWed_23.Location = new Point(486, 3);
			this.checkBoxWed_23.Name = "checkBoxWed_23";
			this.checkBoxWed_23.Size = new Size(15, 14);
			this.checkBoxWed_23.TabIndex = 29;
			this.checkBoxWed_23.UseVisualStyleBackColor = true;
			this.dayLabel_2.AutoSize = true;
			this.dayLabel_2.Location = new Point(33, 68);
			this.dayLabel_2.Name = "dayLabel_2";
			this.dayLabel_2.Size = new Size(49, 12);
			this.dayLabel_2.TabIndex = 58;
			this.dayLabel_2.Text = "화요일 :";
			this.labelDay_3.AutoSize = true;
			this.labelDay_3.Enabled = false;
			this.labelDay_3.Location = new Point(33, 213);
			this.labelDay_3.Name = "labelDay_3";
			this.labelDay_3.Size = new Size(49, 12);
			this.labelDay_3.TabIndex = 58;
			this.labelDay_3.Text = "화요일 :";
			this.flowLayoutPanel3.BackColor = Color.FromArgb(224, 224, 224);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_0);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_1);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_2);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_3);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_4);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_5);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_6);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_7);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_8);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_9);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_10);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_11);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_12);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_13);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_14);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_15);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_16);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_17);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_18);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_19);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_20);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_21);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_22);
			this.flowLayoutPanel3.Controls.Add(this.checkBoxTue_23);
			this.flowLayoutPanel3.Location = new Point(84, 208);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new Size(507, 21);
			this.flowLayoutPanel3.TabIndex = 57;
			this.checkBoxTue_0.AutoSize = true;
			this.checkBoxTue_0.Enabled = false;
			this.checkBoxTue_0.Location = new Point(3, 3);
			this.checkBoxTue_0.Name = "checkBoxTue_0";
			this.checkBoxTue_0.Size = new Size(15, 14);
			this.checkBoxTue_0.TabIndex = 52;
			this.checkBoxTue_0.UseVisualStyleBackColor = true;
			this.checkBoxTue_1.AutoSize = true;
			this.checkBoxTue_1.Enabled = false;
			this.checkBoxTue_1.Location = new Point(24, 3);
			this.checkBoxTue_1.Name = "checkBoxTue_1";
			this.checkBoxTue_1.Size = new Size(15, 14);
			this.checkBoxTue_1.TabIndex = 51;
			this.checkBoxTue_1.UseVisualStyleBackColor = true;
			this.checkBoxTue_2.AutoSize = true;
			this.checkBoxTue_2.Enabled = false;
			this.checkBoxTue_2.Location = new Point(45, 3);
			this.checkBoxTue_2.Name = "checkBoxTue_2";
			this.checkBoxTue_2.Size = new Size(15, 14);
			this.checkBoxTue_2.TabIndex = 50;
			this.checkBoxTue_2.UseVisualStyleBackColor = true;
			this.checkBoxTue_3.AutoSize = true;
			this.checkBoxTue_3.Enabled = false;
			this.checkBoxTue_3.Location = new Point(66, 3);
			this.checkBoxTue_3.Name = "checkBoxTue_3";
			this.checkBoxTue_3.Size = new Size(15, 14);
			this.checkBoxTue_3.TabIndex = 49;
			this.checkBoxTue_3.UseVisualStyleBackColor = true;
			this.checkBoxTue_4.AutoSize = true;
			this.checkBoxTue_4.Enabled = false;
			this.checkBoxTue_4.Location = new Point(87, 3);
			this.checkBoxTue_4.Name = "checkBoxTue_4";
			this.checkBoxTue_4.Size = new Size(15, 14);
			this.checkBoxTue_4.TabIndex = 48;
			this.checkBoxTue_4.UseVisualStyleBackColor = true;
			this.checkBoxTue_5.AutoSize = true;
			this.checkBoxTue_5.Enabled = false;
			this.checkBoxTue_5.Location = new Point(108, 3);
			this.checkBoxTue_5.Name = "checkBoxTue_5";
			this.checkBoxTue_5.Size = new Size(15, 14);
			this.checkBoxTue_5.TabIndex = 47;
			this.checkBoxTue_5.UseVisualStyleBackColor = true;
			this.checkBoxTue_6.AutoSize = true;
			this.checkBoxTue_6.Enabled = false;
			this.checkBoxTue_6.Location = new Point(129, 3);
			this.checkBoxTue_6.Name = "checkBoxTue_6";
			this.checkBoxTue_6.Size = new Size(15, 14);
			this.checkBoxTue_6.TabIndex = 46;
			this.checkBoxTue_6.UseVisualStyleBackColor = true;
			this.checkBoxTue_7.AutoSize = true;
			this.checkBoxTue_7.Enabled = false;
			this.checkBoxTue_7.Location = new Point(150, 3);
			this.checkBoxTue_7.Name = "checkBoxTue_7";
			this.checkBoxTue_7.Size = new Size(15, 14);
			this.checkBoxTue_7.TabIndex = 45;
			this.checkBoxTue_7.UseVisualStyleBackColor = true;
			this.checkBoxTue_8.AutoSize = true;
			this.checkBoxTue_8.Enabled = false;
			this.checkBoxTue_8.Location = new Point(171, 3);
			this.checkBoxTue_8.Name = "checkBoxTue_8";
			this.checkBoxTue_8.Size = new Size(15, 14);
			this.checkBoxTue_8.TabIndex = 44;
			this.checkBoxTue_8.UseVisualStyleBackColor = true;
			this.checkBoxTue_9.AutoSize = true;
			this.checkBoxTue_9.Enabled = false;
			this.checkBoxTue_9.Location = new Point(192, 3);
			this.checkBoxTue_9.Name = "checkBoxTue_9";
			this.checkBoxTue_9.Size = new Size(15, 14);
			this.checkBoxTue_9.TabIndex = 43;
			this.checkBoxTue_9.UseVisualStyleBackColor = true;
			this.checkBoxTue_10.AutoSize = true;
			this.checkBoxTue_10.Enabled = false;
			this.checkBoxTue_10.Location = new Point(213, 3);
			this.checkBoxTue_10.Name = "checkBoxTue_10";
			this.checkBoxTue_10.Size = new Size(15, 14);
			this.checkBoxTue_10.TabIndex = 42;
			this.checkBoxTue_10.UseVisualStyleBackColor = true;
			this.checkBoxTue_11.AutoSize = true;
			this.checkBoxTue_11.Enabled = false;
			this.checkBoxTue_11.Location = new Point(234, 3);
			this.checkBoxTue_11.Name = "checkBoxTue_11";
			this.checkBoxTue_11.Size = new Size(15, 14);
			this.checkBoxTue_11.TabIndex = 41;
			this.checkBoxTue_11.UseVisualStyleBackColor = true;
			this.checkBoxTue_12.AutoSize = true;
			this.checkBoxTue_12.Enabled = false;
			this.checkBoxTue_12.Location = new Point(255, 3);
			this.checkBoxTue_12.Name = "checkBoxTue_12";
			this.checkBoxTue_12.Size = new Size(15, 14);
			this.checkBoxTue_12.TabIndex = 40;
			this.checkBoxTue_12.UseVisualStyleBackColor = true;
			this.checkBoxTue_13.AutoSize = true;
			this.checkBoxTue_13.Enabled = false;
			this.checkBoxTue_13.Location = new Point(276, 3);
			this.checkBoxTue_13.Name = "checkBoxTue_13";
			this.checkBoxTue_13.Size = new Size(15, 14);
			this.checkBoxTue_13.TabIndex = 39;
			this.checkBoxTue_13.UseVisualStyleBackColor = true;
			this.checkBoxTue_14.AutoSize = true;
			this.checkBoxTue_14.Enabled = false;
			this.checkBoxTue_14.Location = new Point(297, 3);
			this.checkBoxTue_14.Name = "checkBoxTue_14";
			this.checkBoxTue_14.Size = new Size(15, 14);
			this.checkBoxTue_14.TabIndex = 38;
			this.checkBoxTue_14.UseVisualStyleBackColor = true;
			this.checkBoxTue_15.AutoSize = true;
			this.checkBoxTue_15.Enabled = false;
			this.checkBoxTue_15.Location = new Point(318, 3);
			this.checkBoxTue_15.Name = "checkBoxTue_15";
			this.checkBoxTue_15.Size = new Size(15, 14);
			this.checkBoxTue_15.TabIndex = 37;
			this.checkBoxTue_15.UseVisualStyleBackColor = true;
			this.checkBoxTue_16.AutoSize = true;
			this.checkBoxTue_16.Enabled = false;
			this.checkBoxTue_16.Location = new Point(339, 3);
			this.checkBoxTue_16.Name = "checkBoxTue_16";
			this.checkBoxTue_16.Size = new Size(15, 14);
			this.checkBoxTue_16.TabIndex = 36;
			this.checkBoxTue_16.UseVisualStyleBackColor = true;
			this.checkBoxTue_17.AutoSize = true;
			this.checkBoxTue_17.Enabled = false;
			this.checkBoxTue_17.Location = new Point(360, 3);
			this.checkBoxTue_17.Name = "checkBoxTue_17";
			this.checkBoxTue_17.Size = new Size(15, 14);
			this.checkBoxTue_17.TabIndex = 35;
			this.checkBoxTue_17.UseVisualStyleBackColor = true;
			this.checkBoxTue_18.AutoSize = true;
			this.checkBoxTue_18.Enabled = false;
			this.checkBoxTue_18.Location = new Point(381, 3);
			this.checkBoxTue_18.Name = "checkBoxTue_18";
			this.checkBoxTue_18.Size = new Size(15, 14);
			this.checkBoxTue_18.TabIndex = 34;
			this.checkBoxTue_18.UseVisualStyleBackColor = true;
			this.checkBoxTue_19.AutoSize = true;
			this.checkBoxTue_19.Enabled = false;
			this.checkBoxTue_19.Location = new Point(402, 3);
			this.checkBoxTue_19.Name = "checkBoxTue_19";
			this.checkBoxTue_19.Size = new Size(15, 14);
			this.checkBoxTue_19.TabIndex = 33;
			this.checkBoxTue_19.UseVisualStyleBackColor = true;
			this.checkBoxTue_20.AutoSize = true;
			this.checkBoxTue_20.Enabled = false;
			this.checkBoxTue_20.Location = new Point(423, 3);
			this.checkBoxTue_20.Name = "checkBoxTue_20";
			this.checkBoxTue_20.Size = new Size(15, 14);
			this.checkBoxTue_20.TabIndex = 32;
			this.checkBoxTue_20.UseVisualStyleBackColor = true;
			this.checkBoxTue_21.AutoSize = true;
			this.checkBoxTue_21.Enabled = false;
			this.checkBoxTue_21.Location = new Point(444, 3);
			this.checkBoxTue_21.Name = "checkBoxTue_21";
			this.checkBoxTue_21.Size = new Size(15, 14);
			this.checkBoxTue_21.TabIndex = 31;
			this.checkBoxTue_21.UseVisualStyleBackColor = true;
			this.checkBoxTue_22.AutoSize = true;
			this.checkBoxTue_22.Enabled = false;
			this.checkBoxTue_22.Location = new Point(465, 3);
			this.checkBoxTue_22.Name = "checkBoxTue_22";
			this.checkBoxTue_22.Size = new Size(15, 14);
			this.checkBoxTue_22.TabIndex = 30;
			this.checkBoxTue_22.UseVisualStyleBackColor = true;
			this.checkBoxTue_23.AutoSize = true;
			this.checkBoxTue_23.Enabled = false;
			this.checkBoxTue_23.Location = new Point(486, 3);
			this.checkBoxTue_23.Name = "checkBoxTue_23";
			this.checkBoxTue_23.Size = new Size(15, 14);
			this.checkBoxTue_23.TabIndex = 29;
			this.checkBoxTue_23.UseVisualStyleBackColor = true;
			this.dayLabel_1.AutoSize = true;
			this.dayLabel_1.Location = new Point(33, 45);
			this.dayLabel_1.Name = "dayLabel_1";
			this.dayLabel_1.Size = new Size(49, 12);
			this.dayLabel_1.TabIndex = 56;
			this.dayLabel_1.Text = "월요일 :";
			this.labelDay_2.AutoSize = true;
			this.labelDay_2.Enabled = false;
			this.labelDay_2.Location = new Point(33, 190);
			this.labelDay_2.Name = "labelDay_2";
			this.labelDay_2.Size = new Size(49, 12);
			this.labelDay_2.TabIndex = 56;
			this.labelDay_2.Text = "월요일 :";
			this.flowLayoutPanel2.BackColor = Color.FromArgb(224, 224, 224);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_0);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_1);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_2);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_3);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_4);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_5);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_6);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_7);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_8);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_9);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_10);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_11);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_12);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_13);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_14);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_15);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_16);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_17);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_18);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_19);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_20);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_21);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_22);
			this.flowLayoutPanel2.Controls.Add(this.checkBoxMon_23);
			this.flowLayoutPanel2.Location = new Point(84, 185);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new Size(507, 21);
			this.flowLayoutPanel2.TabIndex = 55;
			this.checkBoxMon_0.AutoSize = true;
			this.checkBoxMon_0.Enabled = false;
			this.checkBoxMon_0.Location = new Point(3, 3);
			this.checkBoxMon_0.Name = "checkBoxMon_0";
			this.checkBoxMon_0.Size = new Size(15, 14);
			this.checkBoxMon_0.TabIndex = 52;
			this.checkBoxMon_0.UseVisualStyleBackColor = true;
			this.checkBoxMon_1.AutoSize = true;
			this.checkBoxMon_1.Enabled = false;
			this.checkBoxMon_1.Location = new Point(24, 3);
			this.checkBoxMon_1.Name = "checkBoxMon_1";
			this.checkBoxMon_1.Size = new Size(15, 14);
			this.checkBoxMon_1.TabIndex = 51;
			this.checkBoxMon_1.UseVisualStyleBackColor = true;
			this.checkBoxMon_2.AutoSize = true;
			this.checkBoxMon_2.Enabled = false;
			this.checkBoxMon_2.Location = new Point(45, 3);
			this.checkBoxMon_2.Name = "checkBoxMon_2";
			this.checkBoxMon_2.Size = new Size(15, 14);
			this.checkBoxMon_2.TabIndex = 50;
			this.checkBoxMon_2.UseVisualStyleBackColor = true;
			this.checkBoxMon_3.AutoSize = true;
			this.checkBoxMon_3.Enabled = false;
			this.checkBoxMon_3.Location = new Point(66, 3);
			this.checkBoxMon_3.Name = "checkBoxMon_3";
			this.checkBoxMon_3.Size = new Size(15, 14);
			this.checkBoxMon_3.TabIndex = 49;
			this.checkBoxMon_3.UseVisualStyleBackColor = true;
			this.checkBoxMon_4.AutoSize = true;
			this.checkBoxMon_4.Enabled = false;
			this.checkBoxMon_4.Location = new Point(87, 3);
			this.checkBoxMon_4.Name = "checkBoxMon_4";
			this.checkBoxMon_4.Size = new Size(15, 14);
			this.checkBoxMon_4.TabIndex = 48;
			this.checkBoxMon_4.UseVisualStyleBackColor = true;
			this.checkBoxMon_5.AutoSize = true;
			this.checkBoxMon_5.Enabled = false;
			this.checkBoxMon_5.Location = new Point(108, 3);
			this.checkBoxMon_5.Name = "checkBoxMon_5";
			this.checkBoxMon_5.Size = new Size(15, 14);
			this.checkBoxMon_5.TabIndex = 47;
			this.checkBoxMon_5.UseVisualStyleBackColor = true;
			this.checkBoxMon_6.AutoSize = true;
			this.checkBoxMon_6.Enabled = false;
			this.checkBoxMon_6.Location = new Point(129, 3);
			this.checkBoxMon_6.Name = "checkBoxMon_6";
			this.checkBoxMon_6.Size = new Size(15, 14);
			this.checkBoxMon_6.TabIndex = 46;
			this.checkBoxMon_6.UseVisualStyleBackColor = true;
			this.checkBoxMon_7.AutoSize = true;
			this.checkBoxMon_7.Enabled = false;
			this.checkBoxMon_7.Location = new Point(150, 3);
			this.checkBoxMon_7.Name = "checkBoxMon_7";
			this.checkBoxMon_7.Size = new Size(15, 14);
			this.checkBoxMon_7.TabIndex = 45;
			this.checkBoxMon_7.UseVisualStyleBackColor = true;
			this.checkBoxMon_8.AutoSize = true;
			this.checkBoxMon_8.Enabled = false;
			this.checkBoxMon_8.Location = new Point(171, 3);
			this.checkBoxMon_8.Name = "checkBoxMon_8";
			this.checkBoxMon_8.Size = new Size(15, 14);
			this.checkBoxMon_8.TabIndex = 44;
			this.checkBoxMon_8.UseVisualStyleBackColor = true;
			this.checkBoxMon_9.AutoSize = true;
			this.checkBoxMon_9.Enabled = false;
			this.checkBoxMon_9.Location = new Point(192, 3);
			this.checkBoxMon_9.Name = "checkBoxMon_9";
			this.checkBoxMon_9.Size = new Size(15, 14);
			this.checkBoxMon_9.TabIndex = 43;
			this.checkBoxMon_9.UseVisualStyleBackColor = true;
			this.checkBoxMon_10.AutoSize = true;
			this.checkBoxMon_10.Enabled = false;
			this.checkBoxMon_10.Location = new Point(213, 3);
			this.checkBoxMon_10.Name = "checkBoxMon_10";
			this.checkBoxMon_10.Size = new Size(15, 14);
			this.checkBoxMon_10.TabIndex = 42;
			this.checkBoxMon_10.UseVisualStyleBackColor = true;
			this.checkBoxMon_11.AutoSize = true;
			this.checkBoxMon_11.Enabled = false;
			this.checkBoxMon_11.Location = new Point(234, 3);
			this.checkBoxMon_11.Name = "checkBoxMon_11";
			this.checkBoxMon_11.Size = new Size(15, 14);
			this.checkBoxMon_11.TabIndex = 41;
			this.checkBoxMon_11.UseVisualStyleBackColor = true;
			this.checkBoxMon_12.AutoSize = true;
			this.checkBoxMon_12.Enabled = false;
			this.checkBoxMon_12.Location = new Point(255, 3);
			this.checkBoxMon_12.Name = "checkBoxMon_12";
			this.checkBoxMon_12.Size = new Size(15, 14);
			this.checkBoxMon_12.TabIndex = 40;
			this.checkBoxMon_12.UseVisualStyleBackColor = true;
			this.checkBoxMon_13.AutoSize = true;
			this.checkBoxMon_13.Enabled = false;
			this.checkBoxMon_13.Location = new Point(276, 3);
			this.checkBoxMon_13.Name = "checkBoxMon_13";
			this.checkBoxMon_13.Size = new Size(15, 14);
			this.checkBoxMon_13.TabIndex = 39;
			this.checkBoxMon_13.UseVisualStyleBackColor = true;
			this.checkBoxMon_14.AutoSize = true;
			this.checkBoxMon_14.Enabled = false;
			this.checkBoxMon_14.Location = new Point(297, 3);
			this.checkBoxMon_14.Name = "checkBoxMon_14";
			this.checkBoxMon_14.Size = new Size(15, 14);
			this.checkBoxMon_14.TabIndex = 38;
			this.checkBoxMon_14.UseVisualStyleBackColor = true;
			this.checkBoxMon_15.AutoSize = true;
			this.checkBoxMon_15.Enabled = false;
			this.checkBoxMon_15.Location = new Point(318, 3);
			this.checkBoxMon_15.Name = "checkBoxMon_15";
			this.checkBoxMon_15.Size = new Size(15, 14);
			this.checkBoxMon_15.TabIndex = 37;
			this.checkBoxMon_15.UseVisualStyleBackColor = true;
			this.checkBoxMon_16.AutoSize = true;
			this.checkBoxMon_16.Enabled = false;
			this.checkBoxMon_16.Location = new Point(339, 3);
			this.checkBoxMon_16.Name = "checkBoxMon_16";
			this.checkBoxMon_16.Size = new Size(15, 14);
			this.checkBoxMon_16.TabIndex = 36;
			this.checkBoxMon_16.UseVisualStyleBackColor = true;
			this.checkBoxMon_17.AutoSize = true;
			this.checkBoxMon_17.Enabled = false;
			this.checkBoxMon_17.Location = new Point(360, 3);
			this.checkBoxMon_17.Name = "checkBoxMon_17";
			this.checkBoxMon_17.Size = new Size(15, 14);
			this.checkBoxMon_17.TabIndex = 35;
			this.checkBoxMon_17.UseVisualStyleBackColor = true;
			this.checkBoxMon_18.AutoSize = true;
			this.checkBoxMon_18.Enabled = false;
			this.checkBoxMon_18.Location = new Point(381, 3);
			this.checkBoxMon_18.Name = "checkBoxMon_18";
			this.checkBoxMon_18.Size = new Size(15, 14);
			this.checkBoxMon_18.TabIndex = 34;
			this.checkBoxMon_18.UseVisualStyleBackColor = true;
			this.checkBoxMon_19.AutoSize = true;
			this.checkBoxMon_19.Enabled = false;
			this.checkBoxMon_19.Location = new Point(402, 3);
			this.checkBoxMon_19.Name = "checkBoxMon_19";
			this.checkBoxMon_19.Size = new Size(15, 14);
			this.checkBoxMon_19.TabIndex = 33;
			this.checkBoxMon_19.UseVisualStyleBackColor = true;
			this.checkBoxMon_20.AutoSize = true;
			this.checkBoxMon_20.Enabled = false;
			this.checkBoxMon_20.Location = new Point(423, 3);
			this.checkBoxMon_20.Name = "checkBoxMon_20";
			this.checkBoxMon_20.Size = new Size(15, 14);
			this.checkBoxMon_20.TabIndex = 32;
			this.checkBoxMon_20.UseVisualStyleBackColor = true;
			this.checkBoxMon_21.AutoSize = true;
			this.checkBoxMon_21.Enabled = false;
			this.checkBoxMon_21.Location = new Point(444, 3);
			this.checkBoxMon_21.Name = "checkBoxMon_21";
			this.checkBoxMon_21.Size = new Size(15, 14);
			this.checkBoxMon_21.TabIndex = 31;
			this.checkBoxMon_21.UseVisualStyleBackColor = true;
			this.checkBoxMon_22.AutoSize = true;
			this.checkBoxMon_22.Enabled = false;
			this.checkBoxMon_22.Location = new Point(465, 3);
			this.checkBoxMon_22.Name = "checkBoxMon_22";
			this.checkBoxMon_22.Size = new Size(15, 14);
			this.checkBoxMon_22.TabIndex = 30;
			this.checkBoxMon_22.UseVisualStyleBackColor = true;
			this.checkBoxMon_23.AutoSize = true;
			this.checkBoxMon_23.Enabled = false;
			this.checkBoxMon_23.Location = new Point(486, 3);
			this.checkBoxMon_23.Name = "checkBoxMon_23";
			this.checkBoxMon_23.Size = new Size(15, 14);
			this.checkBoxMon_23.TabIndex = 29;
			this.checkBoxMon_23.UseVisualStyleBackColor = true;
			this.labelTime_23.AutoSize = true;
			this.labelTime_23.Enabled = false;
			this.labelTime_23.Location = new Point(568, 147);
			this.labelTime_23.Name = "labelTime_23";
			this.labelTime_23.Size = new Size(17, 12);
			this.labelTime_23.TabIndex = 54;
			this.labelTime_23.Text = "23";
			this.labelTime_22.AutoSize = true;
			this.labelTime_22.Enabled = false;
			this.labelTime_22.Location = new Point(547, 147);
			this.labelTime_22.Name = "labelTime_22";
			this.labelTime_22.Size = new Size(17, 12);
			this.labelTime_22.TabIndex = 53;
			this.labelTime_22.Text = "22";
			this.labelTime_21.AutoSize = true;
			this.labelTime_21.Enabled = false;
			this.labelTime_21.Location = new Point(526, 147);
			this.labelTime_21.Name = "labelTime_21";
			this.labelTime_21.Size = new Size(17, 12);
			this.labelTime_21.TabIndex = 52;
			this.labelTime_21.Text = "21";
			this.labelTime_20.AutoSize = true;
			this.labelTime_20.Enabled = false;
			this.labelTime_20.Location = new Point(505, 147);
			this.labelTime_20.Name = "labelTime_20";
			this.labelTime_20.Size = new Size(17, 12);
			this.labelTime_20.TabIndex = 51;
			this.labelTime_20.Text = "20";
			this.labelTime_19.AutoSize = true;
			this.labelTime_19.Enabled = false;
			this.labelTime_19.Location = new Point(484, 147);
			this.labelTime_19.Name = "labelTime_19";
			this.labelTime_19.Size = new Size(17, 12);
			this.labelTime_19.TabIndex = 50;
			this.labelTime_19.Text = "19";
			this.labelTime_18.AutoSize = true;
			this.labelTime_18.Enabled = false;
			this.labelTime_18.Location = new Point(463, 147);
			this.labelTime_18.Name = "labelTime_18";
			this.labelTime_18.Size = new Size(17, 12);
			this.labelTime_18.TabIndex = 49;
			this.labelTime_18.Text = "18";
			this.labelTime_17.AutoSize = true;
			this.labelTime_17.Enabled = false;
			this.labelTime_17.Location = new Point(442, 147);
			this.labelTime_17.Name = "labelTime_17";
			this.labelTime_17.Size = new Size(17, 12);
			this.labelTime_17.TabIndex = 48;
			this.labelTime_17.Text = "17";
			this.labelTime_16.AutoSize = true;
			this.labelTime_16.Enabled = false;
			this.labelTime_16.Location = new Point(421, 147);
			this.labelTime_16.Name = "labelTime_16";
			this.labelTime_16.Size = new Size(17, 12);
			this.labelTime_16.TabIndex = 47;
			this.labelTime_16.Text = "16";
			this.labelTime_15.AutoSize = true;
			this.labelTime_15.Enabled = false;
			this.labelTime_15.Location = new Point(400, 147);
			this.labelTime_15.Name = "labelTime_15";
			this.labelTime_15.Size = new Size(17, 12);
			this.labelTime_15.TabIndex = 46;
			this.labelTime_15.Text = "15";
			this.labelTime_14.AutoSize = true;
			this.labelTime_14.Enabled = false;
			this.labelTime_14.Location = new Point(379, 147);
			this.labelTime_14.Name = "labelTime_14";
			this.labelTime_14.Size = new Size(17, 12);
			this.labelTime_14.TabIndex = 45;
			this.labelTime_14.Text = "14";
			this.labelTime_13.AutoSize = true;
			this.labelTime_13.Enabled = false;
			this.labelTime_13.Location = new Point(358, 147);
			this.labelTime_13.Name = "labelTime_13";
			this.labelTime_13.Size = new Size(17, 12);
			this.labelTime_13.TabIndex = 44;
			this.labelTime_13.Text = "13";
			this.labelTime_12.AutoSize = true;
			this.labelTime_12.Enabled = false;
			this.labelTime_12.Location = new Point(337, 147);
			this.labelTime_12.Name = "labelTime_12";
			this.labelTime_12.Size = new Size(17, 12);
			this.labelTime_12.TabIndex = 43;
			this.labelTime_12.Text = "12";
			this.labelTime_11.AutoSize = true;
			this.labelTime_11.Enabled = false;
			this.labelTime_11.Location = new Point(316, 147);
			this.labelTime_11.Name = "labelTime_11";
			this.labelTime_11.Size = new Size(17, 12);
			this.labelTime_11.TabIndex = 42;
			this.labelTime_11.Text = "11";
			this.labelTime_10.AutoSize = true;
			this.labelTime_10.Enabled = false;
			this.labelTime_10.Location = new Point(295, 147);
			this.labelTime_10.Name = "labelTime_10";
			this.labelTime_10.Size = new Size(17, 12);
			this.labelTime_10.TabIndex = 41;
			this.labelTime_10.Text = "10";
			this.labelTime_9.AutoSize = true;
			this.labelTime_9.Enabled = false;
			this.labelTime_9.Location = new Point(277, 147);
			this.labelTime_9.Name = "labelTime_9";
			this.labelTime_9.Size = new Size(11, 12);
			this.labelTime_9.TabIndex = 40;
			this.labelTime_9.Text = "9";
			this.labelTime_8.AutoSize = true;
			this.labelTime_8.Enabled = false;
			this.labelTime_8.Location = new Point(256, 147);
			this.labelTime_8.Name = "labelTime_8";
			this.labelTime_8.Size = new Size(11, 12);
			this.labelTime_8.TabIndex = 39;
			this.labelTime_8.Text = "8";
			this.labelTime_7.AutoSize = true;
			this.labelTime_7.Enabled = false;
			this.labelTime_7.Location = new Point(235, 147);
			this.labelTime_7.Name = "labelTime_7";
			this.labelTime_7.Size = new Size(11, 12);
			this.labelTime_7.TabIndex = 38;
			this.labelTime_7.Text = "7";
			this.labelTime_6.AutoSize = true;
			this.labelTime_6.Enabled = false;
			this.labelTime_6.Location = new Point(214, 147);
			this.labelTime_6.Name = "labelTime_6";
			this.labelTime_6.Size = new Size(11, 12);
			this.labelTime_6.TabIndex = 37;
			this.labelTime_6.Text = "6";
			this.labelTime_5.AutoSize = true;
			this.labelTime_5.Enabled = false;
			this.labelTime_5.Location = new Point(193, 147);
			this.labelTime_5.Name = "labelTime_5";
			this.labelTime_5.Size = new Size(11, 12);
			this.labelTime_5.TabIndex = 36;
			this.labelTime_5.Text = "5";
			this.labelTime_4.AutoSize = true;
			this.labelTime_4.Enabled = false;
			this.labelTime_4.Location = new Point(172, 147);
			this.labelTime_4.Name = "labelTime_4";
			this.labelTime_4.Size = new Size(11, 12);
			this.labelTime_4.TabIndex = 35;
			this.labelTime_4.Text = "4";
			this.labelTime_3.AutoSize = true;
			this.labelTime_3.Enabled = false;
			this.labelTime_3.Location = new Point(151, 147);
			this.labelTime_3.Name = "labelTime_3";
			this.labelTime_3.Size = new Size(11, 12);
			this.labelTime_3.TabIndex = 34;
			this.labelTime_3.Text = "3";
			this.labelTime_2.AutoSize = true;
			this.labelTime_2.Enabled = false;
			this.labelTime_2.Location = new Point(130, 147);
			this.labelTime_2.Name = "labelTime_2";
			this.labelTime_2.Size = new Size(11, 12);
			this.labelTime_2.TabIndex = 33;
			this.labelTime_2.Text = "2";
			this.labelTime_1.AutoSize = true;
			this.labelTime_1.Enabled = false;
			this.labelTime_1.Location = new Point(109, 147);
			this.labelTime_1.Name = "labelTime_1";
			this.labelTime_1.Size = new Size(11, 12);
			this.labelTime_1.TabIndex = 32;
			this.labelTime_1.Text = "1";
			this.dayLabel_7.AutoSize = true;
			this.dayLabel_7.Location = new Point(400, 70);
			this.dayLabel_7.Name = "dayLabel_7";
			this.dayLabel_7.Size = new Size(49, 12);
			this.dayLabel_7.TabIndex = 30;
			this.dayLabel_7.Text = "일요일 :";
			this.labelTime_0.AutoSize = true;
			this.labelTime_0.Enabled = false;
			this.labelTime_0.Location = new Point(88, 147);
			this.labelTime_0.Name = "labelTime_0";
			this.labelTime_0.Size = new Size(11, 12);
			this.labelTime_0.TabIndex = 31;
			this.labelTime_0.Text = "0";
			this.labelDay_1.AutoSize = true;
			this.labelDay_1.Enabled = false;
			this.labelDay_1.Location = new Point(33, 167);
			this.labelDay_1.Name = "labelDay_1";
			this.labelDay_1.Size = new Size(49, 12);
			this.labelDay_1.TabIndex = 30;
			this.labelDay_1.Text = "일요일 :";
			this.flowLayoutPanel1.BackColor = Color.FromArgb(255, 192, 192);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_0);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_1);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_2);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_3);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_4);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_5);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_6);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_7);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_8);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_9);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_10);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_11);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_12);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_13);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_14);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_15);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_16);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_17);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_18);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_19);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_20);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_21);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_22);
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSun_23);
			this.flowLayoutPanel1.Location = new Point(84, 162);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new Size(507, 21);
			this.flowLayoutPanel1.TabIndex = 29;
			this.checkBoxSun_0.AutoSize = true;
			this.checkBoxSun_0.Enabled = false;
			this.checkBoxSun_0.Location = new Point(3, 3);
			this.checkBoxSun_0.Name = "checkBoxSun_0";
			this.checkBoxSun_0.Size = new Size(15, 14);
			this.checkBoxSun_0.TabIndex = 52;
			this.checkBoxSun_0.UseVisualStyleBackColor = true;
			this.checkBoxSun_1.AutoSize = true;
			this.checkBoxSun_1.Enabled = false;
			this.checkBoxSun_1.Location = new Point(24, 3);
			this.checkBoxSun_1.Name = "checkBoxSun_1";
			this.checkBoxSun_1.Size = new Size(15, 14);
			this.checkBoxSun_1.TabIndex = 51;
			this.checkBoxSun_1.UseVisualStyleBackColor = true;
			this.checkBoxSun_2.AutoSize = true;
			this.checkBoxSun_2.Enabled = false;
			this.checkBoxSun_2.Location = new Point(45, 3);
			this.checkBoxSun_2.Name = "checkBoxSun_2";
			this.checkBoxSun_2.Size = new Size(15, 14);
			this.checkBoxSun_2.TabIndex = 50;
			this.checkBoxSun_2.UseVisualStyleBackColor = true;
			this.checkBoxSun_3.AutoSize = true;
			this.checkBoxSun_3.Enabled = false;
			this.checkBoxSun_3.Location = new Point(66, 3);
			this.checkBoxSun_3.Name = "checkBoxSun_3";
			this.checkBoxSun_3.Size = new Size(15, 14);
			this.checkBoxSun_3.TabIndex = 49;
			this.checkBoxSun_3.UseVisualStyleBackColor = true;
			this.checkBoxSun_4.AutoSize = true;
			this.checkBoxSun_4.Enabled = false;
			this.checkBoxSun_4.Location = new Point(87, 3);
			this.checkBoxSun_4.Name = "checkBoxSun_4";
			this.checkBoxSun_4.Size = new Size(15, 14);
			this.checkBoxSun_4.TabIndex = 48;
			this.checkBoxSun_4.UseVisualStyleBackColor = true;
			this.checkBoxSun_5.AutoSize = true;
			this.checkBoxSun_5.Enabled = false;
			this.checkBoxSun_5.Location = new Point(108, 3);
			this.checkBoxSun_5.Name = "checkBoxSun_5";
			this.checkBoxSun_5.Size = new Size(15, 14);
			this.checkBoxSun_5.TabIndex = 47;
			this.checkBoxSun_5.UseVisualStyleBackColor = true;
			this.checkBoxSun_6.AutoSize = true;
			this.checkBoxSun_6.Enabled = false;
			this.checkBoxSun_6.Location = new Point(129, 3);
			this.checkBoxSun_6.Name = "checkBoxSun_6";
			this.checkBoxSun_6.Size = new Size(15, 14);
			this.checkBoxSun_6.TabIndex = 46;
			this.checkBoxSun_6.UseVisualStyleBackColor = true;
			this.checkBoxSun_7.AutoSize = true;
			this.checkBoxSun_7.Enabled = false;
			this.checkBoxSun_7.Location = new Point(150, 3);
			this.checkBoxSun_7.Name = "checkBoxSun_7";
			this.checkBoxSun_7.Size = new Size(15, 14);
			this.checkBoxSun_7.TabIndex = 45;
			this.checkBoxSun_7.UseVisualStyleBackColor = true;
			this.checkBoxSun_8.AutoSize = true;
			this.checkBoxSun_8.Enabled = false;
			this.checkBoxSun_8.Location = new Point(171, 3);
			this.checkBoxSun_8.Name = "checkBoxSun_8";
			this.checkBoxSun_8.Size = new Size(15, 14);
			this.checkBoxSun_8.TabIndex = 44;
			this.checkBoxSun_8.UseVisualStyleBackColor = true;
			this.checkBoxSun_9.AutoSize = true;
			this.checkBoxSun_9.Enabled = false;
			this.checkBoxSun_9.Location = new Point(192, 3);
			this.checkBoxSun_9.Name = "checkBoxSun_9";
			this.checkBoxSun_9.Size = new Size(15, 14);
			this.checkBoxSun_9.TabIndex = 43;
			this.checkBoxSun_9.UseVisualStyleBackColor = true;
			this.checkBoxSun_10.AutoSize = true;
			this.checkBoxSun_10.Enabled = false;
			this.checkBoxSun_10.Location = new Point(213, 3);
			this.checkBoxSun_10.Name = "checkBoxSun_10";
			this.checkBoxSun_10.Size = new Size(15, 14);
			this.checkBoxSun_10.TabIndex = 42;
			this.checkBoxSun_10.UseVisualStyleBackColor = true;
			this.checkBoxSun_11.AutoSize = true;
			this.checkBoxSun_11.Enabled = false;
			this.checkBoxSun_11.Location = new Point(234, 3);
			this.checkBoxSun_11.Name = "checkBoxSun_11";
			this.checkBoxSun_11.Size = new Size(15, 14);
			this.checkBoxSun_11.TabIndex = 41;
			this.checkBoxSun_11.UseVisualStyleBackColor = true;
			this.checkBoxSun_12.AutoSize = true;
			this.checkBoxSun_12.Enabled = false;
			this.checkBoxSun_12.Location = new Point(255, 3);
			this.checkBoxSun_12.Name = "checkBoxSun_12";
			this.checkBoxSun_12.Size = new Size(15, 14);
			this.checkBoxSun_12.TabIndex = 40;
			this.checkBoxSun_12.UseVisualStyleBackColor = true;
			this.checkBoxSun_13.AutoSize = true;
			this.checkBoxSun_13.Enabled = false;
			this.checkBoxSun_13.Location = new Point(276, 3);
			this.checkBoxSun_13.Name = "checkBoxSun_13";
			this.checkBoxSun_13.Size = new Size(15, 14);
			this.checkBoxSun_13.TabIndex = 39;
			this.checkBoxSun_13.UseVisualStyleBackColor = true;
			this.checkBoxSun_14.AutoSize = true;
			this.checkBoxSun_14.Enabled = false;
			this.checkBoxSun_14.Location = new Point(297, 3);
			this.checkBoxSun_14.Name = "checkBoxSun_14";
			this.checkBoxSun_14.Size = new Size(15, 14);
			this.checkBoxSun_14.TabIndex = 38;
			this.checkBoxSun_14.UseVisualStyleBackColor = true;
			this.checkBoxSun_15.AutoSize = true;
			this.checkBoxSun_15.Enabled = false;
			this.checkBoxSun_15.Location = new Point(318, 3);
			this.checkBoxSun_15.Name = "checkBoxSun_15";
			this.checkBoxSun_15.Size = new Size(15, 14);
			this.checkBoxSun_15.TabIndex = 37;
			this.checkBoxSun_15.UseVisualStyleBackColor = true;
			this.checkBoxSun_16.AutoSize = true;
			this.checkBoxSun_16.Enabled = false;
			this.checkBoxSun_16.Location = new Point(339, 3);
			this.checkBoxSun_16.Name = "checkBoxSun_16";
			this.checkBoxSun_16.Size = new Size(15, 14);
			this.checkBoxSun_16.TabIndex = 36;
			this.checkBoxSun_16.UseVisualStyleBackColor = true;
			this.checkBoxSun_17.AutoSize = true;
			this.checkBoxSun_17.Enabled = false;
			this.checkBoxSun_17.Location = new Point(360, 3);
			this.checkBoxSun_17.Name = "checkBoxSun_17";
			this.checkBoxSun_17.Size = new Size(15, 14);
			this.checkBoxSun_17.TabIndex = 35;
			this.checkBoxSun_17.UseVisualStyleBackColor = true;
			this.checkBoxSun_18.AutoSize = true;
			this.checkBoxSun_18.Enabled = false;
			this.checkBoxSun_18.Location = new Point(381, 3);
			this.checkBoxSun_18.Name = "checkBoxSun_18";
			this.checkBoxSun_18.Size = new Size(15, 14);
			this.checkBoxSun_18.TabIndex = 34;
			this.checkBoxSun_18.UseVisualStyleBackColor = true;
			this.checkBoxSun_19.AutoSize = true;
			this.checkBoxSun_19.Enabled = false;
			this.checkBoxSun_19.Location = new Point(402, 3);
			this.checkBoxSun_19.Name = "checkBoxSun_19";
			this.checkBoxSun_19.Size = new Size(15, 14);
			this.checkBoxSun_19.TabIndex = 33;
			this.checkBoxSun_19.UseVisualStyleBackColor = true;
			this.checkBoxSun_20.AutoSize = true;
			this.checkBoxSun_20.Enabled = false;
			this.checkBoxSun_20.Location = new Point(423, 3);
			this.checkBoxSun_20.Name = "checkBoxSun_20";
			this.checkBoxSun_20.Size = new Size(15, 14);
			this.checkBoxSun_20.TabIndex = 32;
			this.checkBoxSun_20.UseVisualStyleBackColor = true;
			this.checkBoxSun_21.AutoSize = true;
			this.checkBoxSun_21.Enabled = false;
			this.checkBoxSun_21.Location = new Point(444, 3);
			this.checkBoxSun_21.Name = "checkBoxSun_21";
			this.checkBoxSun_21.Size = new Size(15, 14);
			this.checkBoxSun_21.TabIndex = 31;
			this.checkBoxSun_21.UseVisualStyleBackColor = true;
			this.checkBoxSun_22.AutoSize = true;
			this.checkBoxSun_22.Enabled = false;
			this.checkBoxSun_22.Location = new Point(465, 3);
			this.checkBoxSun_22.Name = "checkBoxSun_22";
			this.checkBoxSun_22.Size = new Size(15, 14);
			this.checkBoxSun_22.TabIndex = 30;
			this.checkBoxSun_22.UseVisualStyleBackColor = true;
			this.checkBoxSun_23.AutoSize = true;
			this.checkBoxSun_23.Enabled = false;
			this.checkBoxSun_23.Location = new Point(486, 3);
			this.checkBoxSun_23.Name = "checkBoxSun_23";
			this.checkBoxSun_23.Size = new Size(15, 14);
			this.checkBoxSun_23.TabIndex = 29;
			this.checkBoxSun_23.UseVisualStyleBackColor = true;
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new Point(16, 124);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(139, 16);
			this.radioButton2.TabIndex = 4;
			this.radioButton2.Text = "요일별 허용시간 지정";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton2.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
			this.radioButton1.AutoSize = true;
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new Point(16, 21);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(139, 16);
			this.radioButton1.TabIndex = 3;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "요일별 사용쿼터 지정";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
			this.hourLabel_3.AutoSize = true;
			this.hourLabel_3.Location = new Point(110, 93);
			this.hourLabel_3.Name = "hourLabel_3";
			this.hourLabel_3.Size = new Size(29, 12);
			this.hourLabel_3.TabIndex = 2;
			this.hourLabel_3.Text = "시간";
			this.hourLabel_6.AutoSize = true;
			this.hourLabel_6.Location = new Point(478, 48);
			this.hourLabel_6.Name = "hourLabel_6";
			this.hourLabel_6.Size = new Size(29, 12);
			this.hourLabel_6.TabIndex = 2;
			this.hourLabel_6.Text = "시간";
			this.hourLabel_2.AutoSize = true;
			this.hourLabel_2.Location = new Point(111, 70);
			this.hourLabel_2.Name = "hourLabel_2";
			this.hourLabel_2.Size = new Size(29, 12);
			this.hourLabel_2.TabIndex = 2;
			this.hourLabel_2.Text = "시간";
			this.hourLabel_5.AutoSize = true;
			this.hourLabel_5.Location = new Point(288, 71);
			this.hourLabel_5.Name = "hourLabel_5";
			this.hourLabel_5.Size = new Size(29, 12);
			this.hourLabel_5.TabIndex = 2;
			this.hourLabel_5.Text = "시간";
			this.hourLabel_1.AutoSize = true;
			this.hourLabel_1.Location = new Point(110, 47);
			this.hourLabel_1.Name = "hourLabel_1";
			this.hourLabel_1.Size = new Size(29, 12);
			this.hourLabel_1.TabIndex = 2;
			this.hourLabel_1.Text = "시간";
			this.hourLabel_4.AutoSize = true;
			this.hourLabel_4.Location = new Point(289, 47);
			this.hourLabel_4.Name = "hourLabel_4";
			this.hourLabel_4.Size = new Size(29, 12);
			this.hourLabel_4.TabIndex = 2;
			this.hourLabel_4.Text = "시간";
			this.hourLabel_7.AutoSize = true;
			this.hourLabel_7.Location = new Point(478, 70);
			this.hourLabel_7.Name = "hourLabel_7";
			this.hourLabel_7.Size = new Size(29, 12);
			this.hourLabel_7.TabIndex = 2;
			this.hourLabel_7.Text = "시간";
			this.hourTextBox_3.Location = new Point(87, 88);
			this.hourTextBox_3.Name = "hourTextBox_3";
			this.hourTextBox_3.Size = new Size(23, 21);
			this.hourTextBox_3.TabIndex = 1;
			this.hourTextBox_3.Text = "2";
			this.hourTextBox_6.BackColor = Color.FromArgb(192, 192, 255);
			this.hourTextBox_6.Location = new Point(455, 43);
			this.hourTextBox_6.Name = "hourTextBox_6";
			this.hourTextBox_6.Size = new Size(23, 21);
			this.hourTextBox_6.TabIndex = 1;
			this.hourTextBox_6.Text = "2";
			this.hourTextBox_2.Location = new Point(88, 65);
			this.hourTextBox_2.Name = "hourTextBox_2";
			this.hourTextBox_2.Size = new Size(23, 21);
			this.hourTextBox_2.TabIndex = 1;
			this.hourTextBox_2.Text = "2";
			this.hourTextBox_5.Location = new Point(265, 66);
			this.hourTextBox_5.Name = "hourTextBox_5";
			this.hourTextBox_5.Size = new Size(23, 21);
			this.hourTextBox_5.TabIndex = 1;
			this.hourTextBox_5.Text = "2";
			this.hourTextBox_1.Location = new Point(87, 42);
			this.hourTextBox_1.Name = "hourTextBox_1";
			this.hourTextBox_1.Size = new Size(23, 21);
			this.hourTextBox_1.TabIndex = 1;
			this.hourTextBox_1.Text = "2";
			this.hourTextBox_4.Location = new Point(266, 42);
			this.hourTextBox_4.Name = "hourTextBox_4";
			this.hourTextBox_4.Size = new Size(23, 21);
			this.hourTextBox_4.TabIndex = 1;
			this.hourTextBox_4.Text = "2";
			this.hourTextBox_7.BackColor = Color.FromArgb(255, 192, 192);
			this.hourTextBox_7.Location = new Point(455, 65);
			this.hourTextBox_7.Name = "hourTextBox_7";
			this.hourTextBox_7.Size = new Size(23, 21);
			this.hourTextBox_7.TabIndex = 1;
			this.hourTextBox_7.Text = "2";
			this.usrButton.Location = new Point(192, 18);
			this.usrButton.Name = "usrButton";
			this.usrButton.Size = new Size(84, 23);
			this.usrButton.TabIndex = 71;
			this.usrButton.Text = "사용자 관리";
			this.usrButton.UseVisualStyleBackColor = true;
			this.usrButton.Click += new EventHandler(this.usrButton_Click);
			this.usrCombo.BackColor = Color.FromArgb(192, 255, 192);
			this.usrCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.usrCombo.FormattingEnabled = true;
			this.usrCombo.Location = new Point(64, 19);
			this.usrCombo.Name = "usrCombo";
			this.usrCombo.Size = new Size(122, 20);
			this.usrCombo.TabIndex = 70;
			this.usrCombo.SelectedIndexChanged += new EventHandler(this.usrCombo_SelectedIndexChanged);
			this.usrComboLabel.AutoSize = true;
			this.usrComboLabel.Location = new Point(15, 23);
			this.usrComboLabel.Name = "usrComboLabel";
			this.usrComboLabel.Size = new Size(49, 12);
			this.usrComboLabel.TabIndex = 56;
			this.usrComboLabel.Text = "사용자 :";
			this.saveButton.Location = new Point(238, 408);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new Size(64, 23);
			this.saveButton.TabIndex = 1;
			this.saveButton.Text = "설정저장";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new EventHandler(this.saveButton_Click);
			this.cancelButton.DialogResult = DialogResult.OK;
			this.cancelButton.Location = new Point(309, 408);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(45, 23);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "닫기";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
			this.usrGroup.Controls.Add(this.initButton);
			this.usrGroup.Controls.Add(this.usrButton);
			this.usrGroup.Controls.Add(this.usrComboLabel);
			this.usrGroup.Controls.Add(this.usrCombo);
			this.usrGroup.Controls.Add(label);
			this.usrGroup.Location = new Point(11, 9);
			this.usrGroup.Name = "usrGroup";
			this.usrGroup.Size = new Size(604, 49);
			this.usrGroup.TabIndex = 5;
			this.usrGroup.TabStop = false;
			this.usrGroup.Text = "사용자를 선택하세요.";
			this.initButton.Location = new Point(280, 18);
			this.initButton.Name = "initButton";
			this.initButton.Size = new Size(100, 23);
			this.initButton.TabIndex = 72;
			this.initButton.Text = "사용시간초기화";
			this.initButton.UseVisualStyleBackColor = true;
			this.initButton.Click += new EventHandler(this.initButton_Click);
			base.AcceptButton = this.saveButton;
			base.AutoScaleDimensions = new SizeF(7f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.cancelButton;
			base.ClientSize = new Size(626, 436);
			base.Controls.Add(this.usrGroup);
			base.Controls.Add(this.cancelButton);
			base.Controls.Add(this.saveButton);
			base.Controls.Add(this.groupBox1);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.Name = "EtcSetting";
			this.Text = "아이키퍼 기본설정";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.flowLayoutPanel7.ResumeLayout(false);
			this.flowLayoutPanel7.PerformLayout();
			this.flowLayoutPanel6.ResumeLayout(false);
			this.flowLayoutPanel6.PerformLayout();
			this.flowLayoutPanel5.ResumeLayout(false);
			this.flowLayoutPanel5.PerformLayout();
			this.flowLayoutPanel4.ResumeLayout(false);
			this.flowLayoutPanel4.PerformLayout();
			this.flowLayoutPanel3.ResumeLayout(false);
			this.flowLayoutPanel3.PerformLayout();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel2.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.usrGroup.ResumeLayout(false);
			this.usrGroup.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Order matters: InitializeComponent must run before getUserList and changeEnable, because
		/// both touch the controls it creates. changeEnable(0) leaves every input and both radio
		/// buttons disabled until a real user is chosen.
		/// </summary>
		public EtcSetting(Dictionary<string, string> userInfo)
		{
			this.InitializeComponent();
			base.CenterToScreen();
			this.userInfo = userInfo;
			this.getUserList();
			this.changeEnable(0);
		}

		/// <summary>
		/// After Clear the selection is gone. Setting SelectedIndex to 0 then changes the index,
		/// which raises usrCombo_SelectedIndexChanged and resets the form to the no-user state, so
		/// a reload always drops the current user.
		/// </summary>
		public void getUserList()
		{
			this.usrCombo.Items.Clear();
			ArrayList userList = this.db.selectUserList();
			this.usrCombo.Items.Add("선택하세요");
			foreach (object obj in userList)
			{
				// The items are objects, so this is a plain equality test against the fixed name
				// literal; only an exact match is left out of the list.
				if (!obj.Equals("관리자"))
				{
					this.usrCombo.Items.Add(obj);
				}
			}
			this.usrCombo.SelectedIndex = 0;
		}

		/// <summary>
		/// Applies the limit type through changeEnable, then writes hour into all seven hour boxes
		/// and "0" into all seven minute boxes. Every caller here passes "0", so each quota field
		/// reads 0 until loaded rules overwrite it. Check boxes are not touched.
		/// </summary>
		public void init(int limit_type, string hour)
		{
			this.changeEnable(limit_type);
			for (int i = 1; i <= 7; i++)
			{
				TextBox textBox = (TextBox)this.groupBox1.Controls["hourTextBox_" + i];
				if (textBox != null)
				{
					textBox.Text = hour;
				}
			}
			for (int j = 1; j <= 7; j++)
			{
				TextBox textBox = (TextBox)this.groupBox1.Controls["minTextBox_" + j];
				if (textBox != null)
				{
					textBox.Text = "0";
				}
			}
		}

		/// <summary>
		/// limit_type 1 enables the quota inputs and disables the hour grid, and 2 does the
		/// reverse. Any other value, such as 0 for no user, disables everything including both
		/// radio buttons. Exceptions are caught and logged, which can leave the controls half
		/// switched.
		/// </summary>
		public void changeEnable(int limit_type)
		{
			try
			{
				if (limit_type == 1)
				{
					// Setting Checked can raise radioButton_CheckedChanged, which calls
					// changeEnable(1) again. The nested call does the same work, so the end state
					// is unchanged.
					this.radioButton1.Checked = true;
					for (int i = 1; i <= 7; i++)
					{
						Label label = (Label)this.groupBox1.Controls["dayLabel_" + i];
						if (label != null)
						{
							label.Enabled = true;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						TextBox textBox = (TextBox)this.groupBox1.Controls["hourTextBox_" + i];
						if (textBox != null)
						{
							textBox.Enabled = true;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						Label label = (Label)this.groupBox1.Controls["hourLabel_" + i];
						if (label != null)
						{
							label.Enabled = true;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						TextBox textBox = (TextBox)this.groupBox1.Controls["minTextBox_" + i];
						if (textBox != null)
						{
							textBox.Enabled = true;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						Label label = (Label)this.groupBox1.Controls["minLabel_" + i];
						if (label != null)
						{
							label.Enabled = true;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						Label label = (Label)this.groupBox1.Controls["labelDay_" + i];
						if (label != null)
						{
							label.Enabled = false;
						}
					}
					for (int hour = 0; hour <= 23; hour++)
					{
						Label label = (Label)this.groupBox1.Controls["labelTime_" + hour];
						if (label != null)
						{
							label.Enabled = false;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						// Every panel is searched for all seven day prefixes, but it holds only
						// one day's boxes; the other six lookups return null and are skipped. A
						// string index on Controls only searches direct children, which is why the
						// boxes are looked up in panel.Controls rather than in groupBox1.
						FlowLayoutPanel panel = (FlowLayoutPanel)this.groupBox1.Controls["flowLayoutPanel" + i];
						if (panel != null)
						{
							for (int hour = 0; hour < 24; hour++)
							{
								CheckBox sun = (CheckBox)panel.Controls["checkBoxSun_" + hour];
								if (sun != null)
								{
									sun.Enabled = false;
								}
								CheckBox mon = (CheckBox)panel.Controls["checkBoxMon_" + hour];
								if (mon != null)
								{
									mon.Enabled = false;
								}
								CheckBox tue = (CheckBox)panel.Controls["checkBoxTue_" + hour];
								if (tue != null)
								{
									tue.Enabled = false;
								}
								CheckBox wed = (CheckBox)panel.Controls["checkBoxWed_" + hour];
								if (wed != null)
								{
									wed.Enabled = false;
								}
								CheckBox thu = (CheckBox)panel.Controls["checkBoxThr_" + hour];
								if (thu != null)
								{
									thu.Enabled = false;
								}
								CheckBox fri = (CheckBox)panel.Controls["checkBoxFri_" + hour];
								if (fri != null)
								{
									fri.Enabled = false;
								}
								CheckBox sat = (CheckBox)panel.Controls["checkBoxSat_" + hour];
								if (sat != null)
								{
									sat.Enabled = false;
								}
							}
						}
					}
				}
				else if (limit_type == 2)
				{
					this.radioButton2.Checked = true;
					for (int i = 1; i <= 7; i++)
					{
						Label label = (Label)this.groupBox1.Controls["dayLabel_" + i];
						if (label != null)
						{
							label.Enabled = false;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						TextBox textBox = (TextBox)this.groupBox1.Controls["hourTextBox_" + i];
						if (textBox != null)
						{
							textBox.Enabled = false;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						Label label = (Label)this.groupBox1.Controls["hourLabel_" + i];
						if (label != null)
						{
							label.Enabled = false;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						TextBox textBox = (TextBox)this.groupBox1.Controls["minTextBox_" + i];
						if (textBox != null)
						{
							textBox.Enabled = false;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						Label label = (Label)this.groupBox1.Controls["minLabel_" + i];
						if (label != null)
						{
							label.Enabled = false;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						Label label = (Label)this.groupBox1.Controls["labelDay_" + i];
						if (label != null)
						{
							label.Enabled = true;
						}
					}
					for (int hour = 0; hour <= 23; hour++)
					{
						Label label = (Label)this.groupBox1.Controls["labelTime_" + hour];
						if (label != null)
						{
							label.Enabled = true;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						FlowLayoutPanel panel = (FlowLayoutPanel)this.groupBox1.Controls["flowLayoutPanel" + i];
						if (panel != null)
						{
							for (int hour = 0; hour < 24; hour++)
							{
								CheckBox sun = (CheckBox)panel.Controls["checkBoxSun_" + hour];
								if (sun != null)
								{
									sun.Enabled = true;
								}
								CheckBox mon = (CheckBox)panel.Controls["checkBoxMon_" + hour];
								if (mon != null)
								{
									mon.Enabled = true;
								}
								CheckBox tue = (CheckBox)panel.Controls["checkBoxTue_" + hour];
								if (tue != null)
								{
									tue.Enabled = true;
								}
								CheckBox wed = (CheckBox)panel.Controls["checkBoxWed_" + hour];
								if (wed != null)
								{
									wed.Enabled = true;
								}
								CheckBox thu = (CheckBox)panel.Controls["checkBoxThr_" + hour];
								if (thu != null)
								{
									thu.Enabled = true;
								}
								CheckBox fri = (CheckBox)panel.Controls["checkBoxFri_" + hour];
								if (fri != null)
								{
									fri.Enabled = true;
								}
								CheckBox sat = (CheckBox)panel.Controls["checkBoxSat_" + hour];
								if (sat != null)
								{
									sat.Enabled = true;
								}
							}
						}
					}
				}
				else
				{
					// Checked is set before the disabling loops. If radioButton2 was on, this
					// raises the handler, which calls changeEnable(1) and enables the quota
					// inputs; the loops below switch them off again, so moving this line after
					// them would leave inputs enabled.
					this.radioButton1.Checked = true;
					// Only usrCombo_SelectedIndexChanged turns the radio buttons back on, and only
					// once a real user is selected.
					this.radioButton1.Enabled = false;
					this.radioButton2.Enabled = false;
					for (int i = 1; i <= 7; i++)
					{
						Label label = (Label)this.groupBox1.Controls["dayLabel_" + i];
						if (label != null)
						{
							label.Enabled = false;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						TextBox textBox = (TextBox)this.groupBox1.Controls["hourTextBox_" + i];
						if (textBox != null)
						{
							textBox.Enabled = false;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						Label label = (Label)this.groupBox1.Controls["hourLabel_" + i];
						if (label != null)
						{
							label.Enabled = false;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						TextBox textBox = (TextBox)this.groupBox1.Controls["minTextBox_" + i];
						if (textBox != null)
						{
							textBox.Enabled = false;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						Label label = (Label)this.groupBox1.Controls["minLabel_" + i];
						if (label != null)
						{
							label.Enabled = false;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						Label label = (Label)this.groupBox1.Controls["labelDay_" + i];
						if (label != null)
						{
							label.Enabled = false;
						}
					}
					for (int hour = 0; hour <= 23; hour++)
					{
						Label label = (Label)this.groupBox1.Controls["labelTime_" + hour];
						if (label != null)
						{
							label.Enabled = false;
						}
					}
					for (int i = 1; i <= 7; i++)
					{
						FlowLayoutPanel panel = (FlowLayoutPanel)this.groupBox1.Controls["flowLayoutPanel" + i];
						if (panel != null)
						{
							for (int hour = 0; hour < 24; hour++)
							{
								CheckBox sun = (CheckBox)panel.Controls["checkBoxSun_" + hour];
								if (sun != null)
								{
									sun.Enabled = false;
								}
								CheckBox mon = (CheckBox)panel.Controls["checkBoxMon_" + hour];
								if (mon != null)
								{
									mon.Enabled = false;
								}
								CheckBox tue = (CheckBox)panel.Controls["checkBoxTue_" + hour];
								if (tue != null)
								{
									tue.Enabled = false;
								}
								CheckBox wed = (CheckBox)panel.Controls["checkBoxWed_" + hour];
								if (wed != null)
								{
									wed.Enabled = false;
								}
								CheckBox thu = (CheckBox)panel.Controls["checkBoxThr_" + hour];
								if (thu != null)
								{
									thu.Enabled = false;
								}
								CheckBox fri = (CheckBox)panel.Controls["checkBoxFri_" + hour];
								if (fri != null)
								{
									fri.Enabled = false;
								}
								CheckBox sat = (CheckBox)panel.Controls["checkBoxSat_" + hour];
								if (sat != null)
								{
									sat.Enabled = false;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				EtcSetting.logger.Error(ex.StackTrace);
			}
		}

		/// <summary>
		/// Saving with the placeholder selected shows a message and writes nothing.
		/// </summary>
		private void saveButton_Click(object sender, EventArgs e)
		{
			if (this.usrCombo.SelectedIndex == 0)
			{
				MessageBox.Show("사용자를 선택하세요!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// [\D] matches any single non-digit, so values such as "-1", " 2" or "1.5" are
			// rejected. Only unsigned digit strings pass.
			Regex regex = new Regex("[\\D]");
			if (this.radioButton1.Checked)
			{
				Dictionary<string, int> rules = new Dictionary<string, int>();
				// All seven days are validated before any database call. The first bad field gets
				// focus and the method returns, so a failed save changes nothing stored.
				for (int i = 1; i <= 7; i++)
				{
					TextBox hourTextBox = (TextBox)this.groupBox1.Controls["hourTextBox_" + i];
					if (hourTextBox.Text.Length == 0 || regex.IsMatch(hourTextBox.Text))
					{
						MessageBox.Show("숫자만 입력하세요!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						hourTextBox.Focus();
						return;
					}
					// TryParse also fails on digit strings too large for an int, such as
					// "99999999999", and that case shows the 24-hour message. Both limits are
					// inclusive, so 24 hours and 60 minutes are accepted.
					if (!int.TryParse(hourTextBox.Text, out int hour) || hour > 24)
					{
						MessageBox.Show("24시간 이상은 설정할수 없습니다!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						hourTextBox.Focus();
						return;
					}
					if (regex.IsMatch(hourTextBox.Text))
					{
						MessageBox.Show("숫자만 입력하세요!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						hourTextBox.Focus();
						return;
					}
					TextBox minTextBox = (TextBox)this.groupBox1.Controls["minTextBox_" + i];
					if (minTextBox.Text.Length == 0 || regex.IsMatch(minTextBox.Text))
					{
						MessageBox.Show("숫자만 입력하세요!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						minTextBox.Focus();
						return;
					}
					if (!int.TryParse(minTextBox.Text, out int min) || min > 60)
					{
						MessageBox.Show("60분 이상은 설정할수 없습니다!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						minTextBox.Focus();
						return;
					}
					if (regex.IsMatch(minTextBox.Text))
					{
						MessageBox.Show("숫자만 입력하세요!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						minTextBox.Focus();
						return;
					}
					// The quota is stored in minutes: 2 hours and 30 minutes gives 150. The
					// largest value that passes validation is 24 * 60 + 60 = 1500.
					int quota = hour * 60 + min;
					string day = "";
					// The mapping is 1 MON through 7 SUN, matching the text box numbering; the
					// seven keys are distinct, so Add never meets a duplicate.
					switch (i)
					{
					case 1:
						day = "MON";
						break;
					case 2:
						day = "TUE";
						break;
					case 3:
						day = "WED";
						break;
					case 4:
						day = "THU";
						break;
					case 5:
						day = "FRI";
						break;
					case 6:
						day = "SAT";
						break;
					case 7:
						day = "SUN";
						break;
					}
					rules.Add(day, quota);
				}
				// initDayRule runs once for the user before the seven inserts. Each insert passes
				// hour 0 and the day's quota in minutes.
				this.db.initDayRule(this.usrCombo.Text);
				foreach (KeyValuePair<string, int> rule in rules)
				{
					this.db.insertDayRule(this.usrCombo.Text, rule.Key, 0, rule.Value);
				}
			}
			else
			{
				// In grid mode each checked box becomes one insertDayRule call with its hour and
				// quota 0. For example, Monday 18 and 19 checked gives ("MON", 18, 0) and ("MON",
				// 19, 0). With nothing checked, no rows follow initDayRule.
				this.db.initDayRule(this.usrCombo.Text);
				for (int j = 1; j <= 7; j++)
				{
					FlowLayoutPanel panel = (FlowLayoutPanel)this.groupBox1.Controls["flowLayoutPanel" + j];
					if (panel != null)
					{
						for (int hour = 0; hour < 24; hour++)
						{
							CheckBox sun = (CheckBox)panel.Controls["checkBoxSun_" + hour];
							if (sun != null && sun.Checked)
							{
								this.db.insertDayRule(this.usrCombo.Text, "SUN", hour, 0);
							}
							CheckBox mon = (CheckBox)panel.Controls["checkBoxMon_" + hour];
							if (mon != null && mon.Checked)
							{
								this.db.insertDayRule(this.usrCombo.Text, "MON", hour, 0);
							}
							CheckBox tue = (CheckBox)panel.Controls["checkBoxTue_" + hour];
							if (tue != null && tue.Checked)
							{
								this.db.insertDayRule(this.usrCombo.Text, "TUE", hour, 0);
							}
							CheckBox wed = (CheckBox)panel.Controls["checkBoxWed_" + hour];
							if (wed != null && wed.Checked)
							{
								this.db.insertDayRule(this.usrCombo.Text, "WED", hour, 0);
							}
							CheckBox thu = (CheckBox)panel.Controls["checkBoxThr_" + hour];
							if (thu != null && thu.Checked)
							{
								this.db.insertDayRule(this.usrCombo.Text, "THU", hour, 0);
							}
							CheckBox fri = (CheckBox)panel.Controls["checkBoxFri_" + hour];
							if (fri != null && fri.Checked)
							{
								this.db.insertDayRule(this.usrCombo.Text, "FRI", hour, 0);
							}
							CheckBox sat = (CheckBox)panel.Controls["checkBoxSat_" + hour];
							if (sat != null && sat.Checked)
							{
								this.db.insertDayRule(this.usrCombo.Text, "SAT", hour, 0);
							}
						}
					}
				}
			}
			// The limit type is written after the rules: 1 when the quota radio is on, otherwise
			// 2. These are the values changeEnable and the loading code expect.
			int limitType = this.radioButton1.Checked ? 1 : 2;
			this.db.updateLimitType(this.usrCombo.Text, limitType);
			EtcSetting.logger.Info("변경완료! 시간제한 방식=[" + limitType + "]");
			MessageBox.Show("저장완료!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Setting DialogResult ends a modal ShowDialog, and zero opacity hides the window at once.
		/// </summary>
		private void cancelButton_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
			base.Opacity = 0.0;
		}

		/// <summary>
		/// Both radio buttons feed this handler, and it fires for the button being checked and for
		/// the one being unchecked. changeEnable can therefore run twice per switch, with the same
		/// result each time.
		/// </summary>
		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButton1.Checked)
			{
				this.changeEnable(1);
				return;
			}
			this.changeEnable(2);
		}

		/// <summary>
		/// UserAdd is shown modally, and the user list is reloaded only when it returns OK. That
		/// reload resets the selection to the placeholder. The dialog is closed and disposed in
		/// every case.
		/// </summary>
		private void usrButton_Click(object sender, EventArgs e)
		{
			UserAdd userAdd = new UserAdd();
			try
			{
				if (userAdd.ShowDialog() == DialogResult.OK)
				{
					this.getUserList();
				}
			}
			catch (Exception ex)
			{
				EtcSetting.logger.Error(ex.StackTrace);
			}
			finally
			{
				userAdd.Close();
				userAdd.Dispose();
			}
		}

		private void usrCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The placeholder disables everything and puts 0 in every quota box.
			if (this.usrCombo.SelectedIndex == 0)
			{
				this.init(0, "0");
				return;
			}
			// changeEnable(0) had disabled the radio buttons, so they are re-enabled before the
			// user's data is applied.
			this.radioButton1.Enabled = true;
			this.radioButton2.Enabled = true;
			string id = this.usrCombo.Text;
			Dictionary<string, string> info = this.db.selectUserInfo(id);
			// If the user has no stored info, nothing further is loaded and the controls keep
			// their current values.
			if (info.Count == 0)
			{
				return;
			}
			// init applies the stored type's enable state and zeroes the quota boxes before the
			// rules are filled in.
			this.init(Convert.ToInt32(info["limit_type"]), "0");
			// This goes one level below groupBox1's children, which reaches the check boxes inside
			// the panels. The radio buttons are direct children of the group box, so this loop
			// leaves them alone.
			foreach (Control control in this.groupBox1.Controls)
			{
				foreach (Control child in control.Controls)
				{
					if (child is CheckBox)
					{
						((CheckBox)child).Checked = false;
					}
				}
			}
			if (Convert.ToInt32(info["limit_type"]) == 1)
			{
				this.radioButton1.Checked = true;
				List<LimitInfo> rules = this.db.selectRules(id);
				// With no stored rules, all seven quota boxes stay at 0.
				if (rules.Count == 0)
				{
					this.init(1, "0");
					return;
				}
				for (int i = 0; i < rules.Count; i++)
				{
					LimitInfo limitInfo = rules[i];
					// A stored quota splits into hours and minutes: 150 gives 2 and 30, and 1500
					// gives 25 and 0. Days without a rule keep the 0 written by init.
					int hour = limitInfo.quota / 60;
					int min = limitInfo.quota % 60;
					string hourTextBoxName;
					string minTextBoxName;
					switch (limitInfo.day)
					{
					case "MON":
						hourTextBoxName = "hourTextBox_1";
						minTextBoxName = "minTextBox_1";
						break;
					case "TUE":
						hourTextBoxName = "hourTextBox_2";
						minTextBoxName = "minTextBox_2";
						break;
					case "WED":
						hourTextBoxName = "hourTextBox_3";
						minTextBoxName = "minTextBox_3";
						break;
					case "THU":
						hourTextBoxName = "hourTextBox_4";
						minTextBoxName = "minTextBox_4";
						break;
					case "FRI":
						hourTextBoxName = "hourTextBox_5";
						minTextBoxName = "minTextBox_5";
						break;
					case "SAT":
						hourTextBoxName = "hourTextBox_6";
						minTextBoxName = "minTextBox_6";
						break;
					case "SUN":
						hourTextBoxName = "hourTextBox_7";
						minTextBoxName = "minTextBox_7";
						break;
					// Rows with an unrecognised day code are skipped.
					default:
						continue;
					}
					TextBox hourTextBox = (TextBox)this.groupBox1.Controls[hourTextBoxName];
					TextBox minTextBox = (TextBox)this.groupBox1.Controls[minTextBoxName];
					hourTextBox.Text = Convert.ToString(hour);
					minTextBox.Text = Convert.ToString(min);
				}
				return;
			}
			// Any stored limit type other than 1 is shown as the hour grid.
			this.radioButton2.Checked = true;
			for (int j = 1; j <= 7; j++)
			{
				FlowLayoutPanel panel = (FlowLayoutPanel)this.groupBox1.Controls["flowLayoutPanel" + j];
				if (panel != null)
				{
					// cntDayRule is queried once for every box that exists, which is 7 panels × 24
					// hours = 168 queries per load. A box is checked when its count is above zero.
					for (int hour = 0; hour < 24; hour++)
					{
						CheckBox sun = (CheckBox)panel.Controls["checkBoxSun_" + hour];
						if (sun != null)
						{
							sun.Checked = this.db.cntDayRule(this.usrCombo.Text, "SUN", hour) > 0;
						}
						CheckBox mon = (CheckBox)panel.Controls["checkBoxMon_" + hour];
						if (mon != null)
						{
							mon.Checked = this.db.cntDayRule(this.usrCombo.Text, "MON", hour) > 0;
						}
						CheckBox tue = (CheckBox)panel.Controls["checkBoxTue_" + hour];
						if (tue != null)
						{
							tue.Checked = this.db.cntDayRule(this.usrCombo.Text, "TUE", hour) > 0;
						}
						CheckBox wed = (CheckBox)panel.Controls["checkBoxWed_" + hour];
						if (wed != null)
						{
							wed.Checked = this.db.cntDayRule(this.usrCombo.Text, "WED", hour) > 0;
						}
						CheckBox thu = (CheckBox)panel.Controls["checkBoxThr_" + hour];
						if (thu != null)
						{
							thu.Checked = this.db.cntDayRule(this.usrCombo.Text, "THU", hour) > 0;
						}
						CheckBox fri = (CheckBox)panel.Controls["checkBoxFri_" + hour];
						if (fri != null)
						{
							fri.Checked = this.db.cntDayRule(this.usrCombo.Text, "FRI", hour) > 0;
						}
						CheckBox sat = (CheckBox)panel.Controls["checkBoxSat_" + hour];
						if (sat != null)
						{
							sat.Checked = this.db.cntDayRule(this.usrCombo.Text, "SAT", hour) > 0;
						}
					}
				}
			}
		}

		/// <summary>
		/// The reset needs a real user, quota mode and a Yes answer; any failed check returns
		/// without writing.
		/// </summary>
		private void initButton_Click(object sender, EventArgs e)
		{
			if (this.usrCombo.SelectedIndex == 0)
			{
				MessageBox.Show("사용자를 선택하세요!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (this.radioButton2.Checked)
			{
				MessageBox.Show("쿼터지정모드만 사용가능합니다!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (MessageBox.Show("사용시간을 초기화 하시겠습니까?", "iKeeper Message", MessageBoxButtons.YesNo) == DialogResult.No)
			{
				return;
			}
			string id = this.usrCombo.Text;
			DateTime now = DateTime.Now;
			// The date comes from the NTP server named by the "time_server" config entry when that
			// lookup succeeds. Otherwise the local clock value taken above is used.
			NtpInfo ntpInfo = Util.getTimeNTP(Config.getString("time_server"), 0);
			if (ntpInfo.isSuccess)
			{
				now = ntpInfo.date;
				EtcSetting.logger.Debug("[tray] NTPServer=[" + ntpInfo.server + "], Date=[" + now + "]");
			}
			try
			{
				// The day key and time are the short date and short time strings, which follow the
				// current culture's format.
				if (this.db.isQuota(id, now.ToShortDateString()))
				{
					// An existing row for today is updated to 0 usage; otherwise a new row is
					// inserted with 0.
					this.db.updateUseQuota(id, now.ToShortDateString(), now.ToShortTimeString(), 0);
				}
				else
				{
					this.db.insertUseQuota(id, now.ToShortDateString(), now.ToShortTimeString(), 0);
				}
				// The confirmation is inside the try, so when a database call throws the user sees
				// no message and the error is only logged.
				MessageBox.Show("사용시간이 초기화되었습니다!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				EtcSetting.logger.Info("[tray] Used Quota is Inited.");
			}
			catch (Exception ex)
			{
				EtcSetting.logger.Error(ex.StackTrace);
			}
		}
	}
}
