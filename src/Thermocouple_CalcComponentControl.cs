/*
 * A Windows Forms user control that plots, for one of eight thermocouple types, how far a
 * temperature drifts after a round trip through two polynomials. Each radio-button click handler
 * holds its own coefficient tables and temperature range. It turns each whole degree into a mV
 * value in the shared array v, turns every v entry back into a temperature in tempCalc, and plots
 * the difference on the TeeChart series line1. It also writes the largest-magnitude difference
 * over one or two sub-ranges into the bottom axis title. The chosen type number is kept both in
 * thermocoupleSelected and in parameters.ThermocoupleType, and UpdateFormFromParams replays a
 * click from the stored value. comboBox1_SelectedIndexChanged reruns the current handler so that
 * handlers that test comboBox1.SelectedIndex recompute with the new index.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using System.Drawing;


namespace Thermocouple_Calc
{
    /// <summary>
    /// All state lives on the control itself: the selected type number, the two work arrays shared
    /// by every handler, and the parameters object that the handlers write to and
    /// UpdateFormFromParams reads from.
    /// </summary>
    public class Thermocouple_CalcComponentControl : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// All eight radio buttons are children of this one group box, so WinForms keeps at most
        /// one of them checked, and checking one in code unchecks the others.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The buttons are labelled B, E, J, K, N, R, S and T in the order m_radioButton1 to
        /// m_radioButton8, and button n writes type number n in its handler; only that number, not
        /// the label, is stored in parameters.
        /// </summary>
        private System.Windows.Forms.RadioButton m_radioButton8;
        private System.Windows.Forms.RadioButton m_radioButton7;
        private System.Windows.Forms.RadioButton m_radioButton6;
        private System.Windows.Forms.RadioButton m_radioButton5;
        private System.Windows.Forms.RadioButton m_radioButton4;
        private System.Windows.Forms.RadioButton m_radioButton3;
        private System.Windows.Forms.RadioButton m_radioButton2;
        private System.Windows.Forms.RadioButton m_radioButton1;
        /// <summary>
        /// The chart shows one series, line1, whose x values are whole-degree temperatures and
        /// whose y values are the round-trip error in °C.
        /// </summary>
        private Steema.TeeChart.TChart tChart1;
        /// <summary>
        /// Each handler builds fresh x and y arrays on every run and hands them to this series; it
        /// has no other data source.
        /// </summary>
        private Line line1;
        /// <summary>
        /// Public tooltip created inside the components container, so Dispose releases it together
        /// with that container.
        /// </summary>
        public ToolTip Note;
        /// <summary>
        /// Container for components that have no window of their own, here only the Note tooltip;
        /// it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds two items, and the constructor selects index 1. The K, N, R and T handlers test
        /// SelectedIndex == 1 to choose between two float-cast variants of the same polynomial. It
        /// is created with Visible set to false.
        /// </summary>
        private ComboBox comboBox1;

        /// <summary>
        /// Read-only in practice: it shows the zoom instructions set in InitializeComponent below
        /// the chart and is left out of the tab order.
        /// </summary>
        private TextBox textBox1;


        /// <summary>
        /// Set once in the constructor. Every click handler writes ThermocoupleType through it, so
        /// it must be non-null before any handler runs.
        /// </summary>
        private Thermocouple_CalcComponentParameters parameters;

        /// <summary>
        /// Holds 1 to 8 to match the last handler that ran. comboBox1_SelectedIndexChanged uses it
        /// to pick which handler to rerun, and UpdateFormFromParams overwrites it during
        /// construction, so the initial 1 lasts only until then.
        /// </summary>
        public Int32 thermocoupleSelected = 1; // we initialize with B-Type thermocouple first
        /// <summary>
        /// Copy of comboBox1.SelectedIndex written by comboBox1_SelectedIndexChanged; the handlers
        /// read comboBox1.SelectedIndex directly.
        /// </summary>
        private int SelectedPrecision;



        /// <summary>
        /// The order matters: create the controls, select combo index 1 so the first plot uses the
        /// index-1 branches, wire the eight Click handlers, store parameters, then call
        /// UpdateFormFromParams so the stored type's handler can draw the first plot.
        /// </summary>
        public Thermocouple_CalcComponentControl(Thermocouple_CalcComponentParameters parameters)
        {
            // Must come first, because every field used below, including the radio buttons and
            // comboBox1, is created inside it.
            InitializeComponent();
            //this is to choose double or single precision
            comboBox1.SelectedIndex = 1;
            // The handlers are attached here rather than in InitializeComponent. They must be in
            // place before UpdateFormFromParams calls PerformClick, or that click would reach no
            // handler and no plot would be drawn.
            m_radioButton1.Click += new System.EventHandler(this.m_radioButton1_Click);
            m_radioButton2.Click += new System.EventHandler(this.m_radioButton2_Click);
            m_radioButton3.Click += new System.EventHandler(this.m_radioButton3_Click);
            m_radioButton4.Click += new System.EventHandler(this.m_radioButton4_Click);
            m_radioButton5.Click += new System.EventHandler(this.m_radioButton5_Click);
            m_radioButton6.Click += new System.EventHandler(this.m_radioButton6_Click);
            m_radioButton7.Click += new System.EventHandler(this.m_radioButton7_Click);
            m_radioButton8.Click += new System.EventHandler(this.m_radioButton8_Click);

            // Assigned before UpdateFormFromParams, because that method reads
            // parameters.ThermocoupleType and every handler it triggers writes the same property;
            // with the two lines swapped both would dereference a null field.
            this.parameters = parameters;
            // Selects the button for the stored type and asks for a click on it, which computes
            // and plots that type's error curve.
            UpdateFormFromParams();
        }

        // Clean up any resources being used
        protected override void Dispose(bool disposing)
        {
            // components is created at the top of InitializeComponent; the null test covers a
            // Dispose call made before it was assigned.
            if (disposing && (components != null))
            {
                // Releases the Note tooltip, the only component added to this container.
                components.Dispose();
            }
            // The base class disposes the child controls in Controls, which covers the group box,
            // chart, combo box and text box.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, lays them out between SuspendLayout and ResumeLayout, adds line1
        /// to tChart1, sets up the combo items and tooltip texts, and hooks tChart1.Click. The
        /// radio-button Click events are wired in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Thermocouple_CalcComponentControl));

            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_radioButton8 = new System.Windows.Forms.RadioButton();
            this.m_radioButton7 = new System.Windows.Forms.RadioButton();
            this.m_radioButton6 = new System.Windows.Forms.RadioButton();
            this.m_radioButton5 = new System.Windows.Forms.RadioButton();
            this.m_radioButton4 = new System.Windows.Forms.RadioButton();
            this.m_radioButton3 = new System.Windows.Forms.RadioButton();
            this.m_radioButton2 = new System.Windows.Forms.RadioButton();
            this.m_radioButton1 = new System.Windows.Forms.RadioButton();
            this.tChart1 = new Steema.TeeChart.TChart();
            this.line1 = new Steema.TeeChart.Styles.Line();
            this.Note = new System.Windows.Forms.ToolTip(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_radioButton8);
            this.groupBox1.Controls.Add(this.m_radioButton7);
            this.groupBox1.Controls.Add(this.m_radioButton6);
            this.groupBox1.Controls.Add(this.m_radioButton5);
            this.groupBox1.Controls.Add(this.m_radioButton4);
            this.groupBox1.Controls.Add(this.m_radioButton3);
            this.groupBox1.Controls.Add(this.m_radioButton2);
            this.groupBox1.Controls.Add(this.m_radioButton1);
            this.groupBox1.Location = new System.Drawing.Point(13, 28);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(151, 328);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Thermocouple Type";
            // 
            // m_radioButton8
            // 
            this.m_radioButton8.AutoSize = true;
            this.m_radioButton8.Location = new System.Drawing.Point(36, 256);
            this.m_radioButton8.Margin = new System.Windows.Forms.Padding(4);
            this.m_radioButton8.Name = "m_radioButton8";
            this.m_radioButton8.Size = new System.Drawing.Size(75, 21);
            this.m_radioButton8.TabIndex = 7;
            this.m_radioButton8.TabStop = true;
            this.m_radioButton8.Text = "T-Type";
            this.m_radioButton8.UseVisualStyleBackColor = true;
            // 
            // m_radioButton7
            // 
            this.m_radioButton7.AllowDrop = true;
            this.m_radioButton7.AutoSize = true;
            this.m_radioButton7.Location = new System.Drawing.Point(37, 227);
            this.m_radioButton7.Margin = new System.Windows.Forms.Padding(4);
            this.m_radioButton7.Name = "m_radioButton7";
            this.m_radioButton7.Size = new System.Drawing.Size(75, 21);
            this.m_radioButton7.TabIndex = 6;
            this.m_radioButton7.TabStop = true;
            this.m_radioButton7.Text = "S-Type";
            this.m_radioButton7.UseVisualStyleBackColor = true;
            // 
            // m_radioButton6
            // 
            this.m_radioButton6.AutoSize = true;
            this.m_radioButton6.Location = new System.Drawing.Point(37, 198);
            this.m_radioButton6.Margin = new System.Windows.Forms.Padding(4);
            this.m_radioButton6.Name = "m_radioButton6";
            this.m_radioButton6.Size = new System.Drawing.Size(76, 21);
            this.m_radioButton6.TabIndex = 5;
            this.m_radioButton6.TabStop = true;
            this.m_radioButton6.Text = "R-Type";
            this.m_radioButton6.UseVisualStyleBackColor = true;
            // 
            // m_radioButton5
            // 
            this.m_radioButton5.AutoSize = true;
            this.m_radioButton5.Location = new System.Drawing.Point(36, 169);
            this.m_radioButton5.Margin = new System.Windows.Forms.Padding(4);
            this.m_radioButton5.Name = "m_radioButton5";
            this.m_radioButton5.Size = new System.Drawing.Size(76, 21);
            this.m_radioButton5.TabIndex = 4;
            this.m_radioButton5.TabStop = true;
            this.m_radioButton5.Text = "N-Type";
            this.m_radioButton5.UseVisualStyleBackColor = true;
            // 
            // m_radioButton4
            // 
            this.m_radioButton4.AutoSize = true;
            this.m_radioButton4.Location = new System.Drawing.Point(36, 140);
            this.m_radioButton4.Margin = new System.Windows.Forms.Padding(4);
            this.m_radioButton4.Name = "m_radioButton4";
            this.m_radioButton4.Size = new System.Drawing.Size(75, 21);
            this.m_radioButton4.TabIndex = 3;
            this.m_radioButton4.TabStop = true;
            this.m_radioButton4.Text = "K-Type";
            this.m_radioButton4.UseVisualStyleBackColor = true;
            // 
            // m_radioButton3
            // 
            this.m_radioButton3.AutoSize = true;
            this.m_radioButton3.Location = new System.Drawing.Point(36, 111);
            this.m_radioButton3.Margin = new System.Windows.Forms.Padding(4);
            this.m_radioButton3.Name = "m_radioButton3";
            this.m_radioButton3.Size = new System.Drawing.Size(73, 21);
            this.m_radioButton3.TabIndex = 2;
            this.m_radioButton3.TabStop = true;
            this.m_radioButton3.Text = "J-Type";
            this.m_radioButton3.UseVisualStyleBackColor = true;
            // 
            // m_radioButton2
            // 
            this.m_radioButton2.AutoSize = true;
            this.m_radioButton2.Location = new System.Drawing.Point(36, 82);
            this.m_radioButton2.Margin = new System.Windows.Forms.Padding(4);
            this.m_radioButton2.Name = "m_radioButton2";
            this.m_radioButton2.Size = new System.Drawing.Size(75, 21);
            this.m_radioButton2.TabIndex = 1;
            this.m_radioButton2.TabStop = true;
            this.m_radioButton2.Text = "E-Type";
            this.m_radioButton2.UseVisualStyleBackColor = true;
            // 
            // m_radioButton1
            // 
            this.m_radioButton1.AutoSize = true;
            this.m_radioButton1.Location = new System.Drawing.Point(34, 53);
            this.m_radioButton1.Margin = new System.Windows.Forms.Padding(4);
            this.m_radioButton1.Name = "m_radioButton1";
            this.m_radioButton1.Size = new System.Drawing.Size(75, 21);
            this.m_radioButton1.TabIndex = 0;
            this.m_radioButton1.TabStop = true;
            this.m_radioButton1.Text = "B-Type";
            this.m_radioButton1.UseVisualStyleBackColor = true;
            // 
            // tChart1
            // 
            this.tChart1.Aspect.View3D = false;
            this.tChart1.Aspect.ZOffset = 0D;
            this.tChart1.Axes.Bottom.Labels.MultiLine = true;
            this.tChart1.Axes.Bottom.Labels.Style = Steema.TeeChart.AxisLabelStyle.Value;
            this.tChart1.Axes.Bottom.MaximumOffset = 5;
            this.tChart1.Axes.Bottom.Title.Caption = "Temperature (°C)";
            this.tChart1.Axes.Bottom.Title.Lines = new string[] {
        "Temperature (°C)"};
            this.tChart1.Axes.Depth.TickOnLabelsOnly = false;
            this.tChart1.Axes.Depth.Ticks.Length = 5;
            this.tChart1.Axes.Left.AxisPen.Width = 1;
            this.tChart1.Axes.Left.Labels.MultiLine = true;
            this.tChart1.Axes.Left.Labels.Separation = 4;
            this.tChart1.Axes.Left.MaximumOffset = 5;
            this.tChart1.Axes.Left.Title.Caption = "Temperature Calc Error (°C)";
            this.tChart1.Axes.Left.Title.Lines = new string[] {
        "Temperature Calc Error (°C)"};
            this.tChart1.Axes.Right.Visible = false;
            this.tChart1.Axes.Top.Visible = false;
            this.tChart1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tChart1.Header.Lines = new string[] {
        "       Temperature Calculation Error Vs Temperature"};
            this.tChart1.Legend.Visible = false;
            this.tChart1.Location = new System.Drawing.Point(171, 28);
            this.tChart1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tChart1.Name = "tChart1";
            this.tChart1.Page.AutoScale = true;
            this.tChart1.Panel.Bevel.ColorOne = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tChart1.Panel.Bevel.ColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tChart1.Panel.MarginBottom = 12D;
            this.tChart1.Series.Add(this.line1);
            this.tChart1.Size = new System.Drawing.Size(463, 328);
            this.tChart1.TabIndex = 19;
            this.tChart1.Walls.Back.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tChart1.Walls.Bottom.AutoHide = true;
            this.tChart1.Walls.Right.Visible = true;
            this.tChart1.Click += new System.EventHandler(this.tChart1_Click_1);
            // 
            // line1
            // 
            this.line1.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.line1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.line1.ColorEach = false;
            this.line1.LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(61)))), ((int)(((byte)(98)))));
            this.line1.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.line1.Marks.Callout.ArrowHeadSize = 8;
            this.line1.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.line1.Marks.Callout.Distance = 0;
            this.line1.Marks.Callout.Draw3D = false;
            this.line1.Marks.Callout.Length = 10;
            this.line1.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line1.Marks.Callout.Visible = false;
            this.line1.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line1.Title = "line1";
            this.line1.XValues.DataMember = "X";
            this.line1.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line1.YValues.DataMember = "Y";
            // 
            // Note
            // 
            this.Note.AutomaticDelay = 0;
            this.Note.AutoPopDelay = 5000;
            this.Note.InitialDelay = 500;
            this.Note.ReshowDelay = 0;
            this.Note.ShowAlways = true;
            this.Note.Tag = "Use double precision for higher accuracy and single precision for  faster computa" +
    "tion";
            this.Note.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.Note.ToolTipTitle = "Use double precision for higher accuracy and single precision for  faster computa" +
    "tion";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Single Precision",
            "Double Precision"});
            this.comboBox1.Location = new System.Drawing.Point(22, 369);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 24);
            this.comboBox1.TabIndex = 27;
            this.comboBox1.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(171, 361);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(463, 38);
            this.textBox1.TabIndex = 28;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "To zoom in , select a graph region from top left to bottom right. \r\nTo zoom out, se" +
    "lect a graph region from bottom right to top left.";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ThermocoupleComponentControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 430);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.tChart1);
            this.Controls.Add(this.groupBox1);
            this.Name = "ThermocoupleComponentControl";
            this.Text = "Thermocouple";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Each handler writes indices 0 up to its range length minus one, using the index
        /// temperature minus range start. The longest range is the 1818 values of R and S. Entries
        /// past the current handler's range keep whatever an earlier handler left there, but no
        /// handler reads past its own range.
        /// </summary>
        double[] v = new double[3000]; //this array is for the temperature mV values
        /// <summary>
        /// Uses the same index as v. Each entry is the temperature recovered from v at that index,
        /// rounded to three decimals. The longest use is again 1818 entries.
        /// </summary>
        float[] tempCalc = new float[2000]; ////this is for calculating the temperature
        /// <summary>
        /// Plots the B-type round trip from 100 to 1819 °C. There are 1720 forward values and 1720
        /// inverse values, and the largest errors are split at 250 °C.
        /// </summary>
        private void m_radioButton1_Click(object sender, EventArgs e)
        {
            // Written whether or not the button is checked; the Checked test below guards only the
            // computation and plotting.
            this.thermocoupleSelected = 1;
            // Keeps the shared parameters in step with the selection, so a later
            // UpdateFormFromParams call reselects this type.
            this.parameters.ThermocoupleType = 1;
            // values for the mV calculation below 630 °C
            double[] aij = new double[]{ 0, 
                                            -0.00024650818346, 
                                            5.9040421171e-06, 
                                            -1.3257931636e-09, 
                                            1.5668291901e-12, 
                                            -1.694452924e-15, 
                                            6.2990347094e-19}; 
            // values for the mV calculation from 630 °C
            double[] bij = new double[]{-3.8938168621,
                                            0.02857174747, 
                                            -8.4885104785e-05, 
                                            1.5785280164e-07, 
                                            -1.6835344864e-10, 
                                            1.1109794013e-13, 
                                            -4.4515431033e-17, 
                                            9.8975640821e-21, 
                                            -9.3791330289e-25}; 
            // values for the temperature calculation (three mV regions)
            double[] cij = new double[]{55.93482931, 
                                            98.423321, 
                                            213.15071, 
                                            1618.632922, 
                                            699.715,
                                            285.10504, 
                                            -10583.65756, 
                                            -847.65304, 
                                            -52.742887, 
                                            60821.31037,
                                            1005.2644, 
                                            9.9160804, 
                                            -205597.6116, 
                                            -833.45952, 
                                            -1.2965303, 
                                            317702.8194, 
                                            455.08542, 
                                            0.1119587, 
                                            0, 
                                            -155.23037, 
                                            -0.0060625199, 
                                            -386083.0706, 
                                            29.88675, 
                                            0.00018661696,
                                            0,
                                            -2.474286,
                                            -2.4878585e-06 };
            // The computation runs only while this button is checked. UpdateFormFromParams sets
            // Checked before PerformClick so that this test passes on the first plot.
            if (m_radioButton1.Checked)
            {
                // a runs from 100 to 1819 and is stored at v[a - 100], so a = 100 lands in v[0]
                // and a = 1819 in v[1719].
                for (int a = 100; a < 1820; a++) // loop to find the mV values for temperature values from 100 up to 1820
                {
                    // Temperatures below 630 use the seven aij coefficients (degree 6), and 630
                    // and above use the nine bij coefficients (degree 8).
                    if(a<630)
                    {
                        // Horner form, starting from aij[6] and working down to aij[0], with a
                        // float cast after every multiply-add and the result rounded to three
                        // decimals. For a = 100 the terms sum to about 0.0332, which is stored as
                        // 0.033.
                        this.v[a - 100] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)aij[6] * a + aij[5]) * a + aij[4]) * a + aij[3]) * a + aij[2]) * a + aij[1]) * a + aij[0]), 3);
                    }
                    else
                    {
                        // Same Horner scheme over bij[8] down to bij[0]. bij[0] is a large
                        // negative constant that the higher-order terms outweigh across this
                        // range.
                        this.v[a - 100] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)(bij[8] * a + bij[7]) * a + bij[6]) * a + bij[5]) * a + bij[4]) * a + bij[3]) * a + bij[2]) * a + bij[1]) * a + bij[0]), 3);
                    }
                }

                // a here is an index, not a temperature: tempCalc[a] is the recovered value for
                // the temperature a + 100 whose mV value sits in v[a].
                for (int a = 0; a < 1720; a++) //computing the temperature calculation error
                {
                    // cij holds three interleaved columns: coefficient k of region r is cij[3k +
                    // r], with nine per region (degree 8). Region 0 covers v below 0.291, region 1
                    // covers up to and including 2.431, and region 2 covers the rest. Example:
                    // v[0] = 0.033 falls in region 0.
                    if (v[a] < 0.291) //mV value less than threshold 1
                    {
                        // Region 0 uses cij[0], cij[3], … cij[24]. For v = 0.033 this gives about
                        // 99.78, so the plotted error at 100 °C is about 0.22. Most of that comes
                        // from rounding v to 0.001 mV, where this curve is very flat.
                        this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)(cij[24] * this.v[a]) + cij[21]) * this.v[a] + cij[18]) * this.v[a] + cij[15]) * this.v[a] + cij[12]) * this.v[a] + cij[9]) * this.v[a] + cij[6]) * this.v[a] + cij[3]) * this.v[a] + cij[0]), 3);

                    }
                    else if (v[a] <= 2.431)
                    {
                        // Region 1 uses cij[1], cij[4], … cij[25], and the else branch below uses
                        // cij[2], cij[5], … cij[26].
                        this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)(cij[25] * this.v[a] + cij[22]) * this.v[a] + cij[19]) * this.v[a] + cij[16]) * this.v[a] + cij[13]) * this.v[a] + cij[10]) * this.v[a] + cij[7]) * this.v[a] + cij[4]) * this.v[a] + cij[1]), 3);
                    }
                    else
                    {
                        //mV value greater than threshold 2
                        this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)(cij[26] * this.v[a] + cij[23]) * this.v[a] + cij[20]) * this.v[a] + cij[17]) * this.v[a] + cij[14]) * this.v[a] + cij[11]) * this.v[a] + cij[8]) * this.v[a] + cij[5]) * this.v[a] + cij[2]), 3);
                    }
                }

                // updating the graph
                int[] xaxis = new int[1720];
                // Fresh arrays on every run, sized to the 1720 plotted temperatures, with index i
                // - 100 just like v and tempCalc.
                float[] yaxis = new float[1720];

                // Reset on every run, so maxima from an earlier plot or type never carry into this
                // title.
                float lowRangeMaxError = 0, highRangeMaxError = 0; //this is for finding out the maximum value of temperature calculation error in a region

                // Walks the same temperatures as the forward loop, so tempCalc[i - 100] is the
                // recovery of exactly this i.
                for (int i = 100; i < 1820; i++)
                {
                    // The error is the true temperature minus the recovered one. It is positive
                    // when the recovery comes out low, for example 100 - 99.78 = 0.22 at the first
                    // point.
                    yaxis[i - 100] = i - tempCalc[i - 100];

                    // The split at 250 °C decides which of the two reported maxima this point
                    // counts toward.
                    if (i < 250)
                    {
                        // This keeps the signed error with the largest magnitude, not the largest
                        // value. Example: errors -0.2, 0.5, -0.7 leave lowRangeMaxError at -0.2, then
                        // 0.5, then -0.7. Because it starts at 0, a range with no error shows 0.
                        if (Math.Abs(lowRangeMaxError) < Math.Abs(yaxis[i - 100]))
                        {
                            // The stored value is rounded, and the next comparison uses the
                            // magnitude of this rounded value.
                            lowRangeMaxError = (float)Math.Round(yaxis[i - 100], 3);
                        }
                    }
                    else
                    {
                        // The high range covers 250 to 1819 °C with the same largest-magnitude
                        // rule.
                        if (Math.Abs(highRangeMaxError) < Math.Abs(yaxis[i - 100]))
                        {
                            highRangeMaxError = (float)Math.Round(yaxis[i - 100], 3);
                        }
                    }

                    // Whole-degree x positions, ascending, matching the Ascending order set on
                    // line1.XValues.
                    xaxis[i - 100] = i;
                }

                // for updating the x axis label
                this.tChart1.Axes.Bottom.Title.Text = "Temperature(°C)\n\r Temp Range(°C):100 to 250 Max Calc Err(°C):" + lowRangeMaxError.ToString() + "\r\nTemp Range(°C):250 to 1820 Max Calc Err(°C):" + highRangeMaxError.ToString();
                // Requests a repaint of the series before the new point arrays are handed over.
                this.line1.Invalidate();
                // Passes this run's 1720 x and y values to the series in one call.
                this.line1.Add(xaxis, yaxis);
            }

        }

        /// <summary>
        /// Plots the E-type round trip from -250 to 999 °C (1250 values). The forward curve splits
        /// at 0 °C, the inverse uses three mV regions split at -8.825 and 0, and the largest errors
        /// are split at -200 °C.
        /// </summary>
        private void m_radioButton2_Click(object sender, EventArgs e)
        {
            // Written before the Checked test, like every handler, so the combo handler later
            // reruns this type.
            this.thermocoupleSelected = 2;
            this.parameters.ThermocoupleType = 2;
            // values for the temperature calculation (three mV regions)
            double[] aij = new double[]{
                27893.10784,
                0,
                0,
                0,
                16.977288,
                17.057035,
                0,
                -0.4351497,
                -0.23301759,
                0,
                -0.15859697,
                0.0065435585,
                0,
                -0.092502871,
                -7.3562749e-05,
                54.22079351,
                -0.026084314,
                -1.7896001e-06,
                19.69221083,
                -0.0041360199,
                8.4036165e-08,
                2.758759938,
                -0.0003403403,
                -1.3735879e-09,
                0.175358245,
                -1.156489e-05,
                1.0629823e-11,
                0.004246546,
                0,
                -3.2447087e-14}; 
            // values for the mV calculation up to 0 °C
            double[] bij = new double[]{
                0,
                0.058665508708,
                4.5410977124e-05,
                -7.7998048686e-07,
                -2.5800160843e-08,
                -5.9452583057e-10,
                -9.3214058667e-12,
                -1.0287605534e-13,
                -8.0370123621e-16,
                -4.3979497391e-18,
                -1.6414776355e-20,
                -3.9673619516e-23,
                -5.5827328721e-26,
                -3.4657842013e-29}; 
            // values for the mV calculation above 0 °C
            double[] cij = new double[]{
                0,
                0.05866550871,
                4.5032275582e-05,
                2.8908407212e-08,
                -3.3056896652e-10,
                6.502440327e-13,
                -1.9197495504e-16,
                -1.2536600497e-18,
                2.1489217569e-21,
                -1.4388041782e-24,
                3.5960899481e-28
            };
            // Guard on the button's own Checked state; everything that touches v, tempCalc or the
            // chart lies inside it.
            if (m_radioButton2.Checked)
            {
                // v[i + 250] maps -250 to v[0], 0 to v[250] and 999 to v[1249].
                for (int i = -250; i < 1000; i++) // loop to find the mV values for temperature values from -250 up to 1000
                {
                    // 0 itself goes to the fourteen bij coefficients (degree 13), and only
                    // positive temperatures use the eleven cij coefficients (degree 10).
                    if(i<=0)
                    {
                        
                        // bij[0] is 0, so at i = 0 every term vanishes and v[250] is exactly 0.
                        this.v[(i + 250)] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)bij[13] * i + bij[12]) * i + bij[11]) * i + bij[10]) * i + bij[9]) * i + bij[8]) * i + bij[7]) * i + bij[6]) * i + bij[5]) * i + bij[4]) * i + bij[3]) * i + bij[2]) * i + bij[1]) * i + bij[0]), 3);
                    }
                    else
                    {
                        // At i = 1 the sum is cij[1] + cij[2] + … ≈ 0.05867 + 0.00005, about
                        // 0.05871, which is stored as 0.059.
                        this.v[(i + 250)] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(cij[10] * i + cij[9]) * i + cij[8]) * i + cij[7]) * i + cij[6]) * i + cij[5]) * i + cij[4]) * i + cij[3]) * i + cij[2]) * i + cij[1]) * i + cij[0]), 3);
                    }
                }

                // Recovers a temperature for all 1250 stored values, with tempCalc[a] matching
                // temperature a - 250.
                for (int a = 0; a < 1250; a++) //computing the temperature calculation error
                {
                    // aij holds three interleaved columns: coefficient k of region r is aij[3k +
                    // r], ten per region (degree 9). The test is strict, so a value of exactly
                    // -8.825 goes to region 1. Region 1 runs up to and including 0, and region 2
                    // covers everything above.
                    if (this.v[a] < -8.825) //mV value less than threshold 1
                    {
                        // Region 0 uses aij[0], aij[3], … aij[27]. Region 1 below uses aij[1] …
                        // aij[28] with constant aij[1] = 0, so v = 0 at 0 °C recovers exactly 0
                        // and plots zero error. Region 2 uses aij[2] … aij[29].
                        this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(aij[27] * this.v[a]) + aij[24]) * this.v[a] + aij[21]) * this.v[a] + aij[18]) * this.v[a] + aij[15]) * this.v[a] + aij[12]) * this.v[a] + aij[9]) * this.v[a] + aij[6]) * this.v[a] + aij[3]) * this.v[a] + aij[0]), 3);

                    }
                    else if (this.v[a] <= 0)
                    {
                        //mV value greater than threshold 1 but less than threshold 2
                        this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(aij[28] * this.v[a]) + aij[25]) * this.v[a] + aij[22]) * this.v[a] + aij[19]) * this.v[a] + aij[16]) * this.v[a] + aij[13]) * this.v[a] + aij[10]) * this.v[a] + aij[7]) * this.v[a] + aij[4]) * this.v[a] + aij[1]), 3);
                    }
                    else
                    {
                        //mV value greater than threshold 2
                        this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(aij[29] * this.v[a]) + aij[26]) * this.v[a] + aij[23]) * this.v[a] + aij[20]) * this.v[a] + aij[17]) * this.v[a] + aij[14]) * this.v[a] + aij[11]) * this.v[a] + aij[8]) * this.v[a] + aij[5]) * this.v[a] + aij[2]), 3);
                    }
                }
                //updating the graph
                int[] xaxis = new int[1250];
                // Both arrays use index i + 250, the same offset as v and tempCalc.
                float[] yaxis = new float[1250];
                // lowRangeMaxError collects the errors from -250 to -201 °C, and highRangeMaxError
                // collects those from -200 to 999 °C.
                float lowRangeMaxError = 0, highRangeMaxError = 0; //this is for finding out the maximum value of temperature calculation error in a region

                // Same temperature range as the forward loop, so no point is skipped or added.
                for (int i = -250; i < 1000; i++)
                {
                    // Error at temperature i. For i = 0 it is 0 - 0 = 0, as traced above.
                    yaxis[i + 250] = i - tempCalc[i + 250];
                    xaxis[i + 250] = i;

                    // The first 50 temperatures, -250 to -201, feed the low-range maximum, and
                    // -200 onward feeds the high-range one.
                    if (i < -200)
                    {
                        // Keeps the signed value whose magnitude is largest, so the title can show
                        // a negative maximum.
                        if (Math.Abs(lowRangeMaxError) < Math.Abs(yaxis[i + 250]))
                        {
                            lowRangeMaxError = (float)Math.Round(yaxis[i + 250], 3);
                        }

                    }
                    else
                    {
                        if (Math.Abs(highRangeMaxError) < Math.Abs(yaxis[i + 250]))
                        {
                            highRangeMaxError = (float)Math.Round(yaxis[i + 250], 3);
                        }
                    }
                }

                // for updating the x axis label
                this.tChart1.Axes.Bottom.Title.Text = "Temperature(°C)\n\rTemp Range(°C) -250 to -200 , Max Calc Err(°C) :" + lowRangeMaxError.ToString() + "\r\nTemp Range(°C) -200 : 1000 , Max Calc Err(°C) :" + highRangeMaxError.ToString();
                // Requests a repaint of the series before the new 1250-point arrays are added.
                this.line1.Invalidate();
                this.line1.Add(xaxis, yaxis);

            }

        }

        /// <summary>
        /// Plots the J-type round trip from -210 to 1199 °C (1410 values). The forward curve splits
        /// at 760 °C, the inverse uses three mV regions split at 0 and 42.919, and a single maximum
        /// error is reported.
        /// </summary>
        private void m_radioButton3_Click(object sender, EventArgs e)
        {
            // The type number is stored in both places before the Checked test.
            this.thermocoupleSelected = 3;
            this.parameters.ThermocoupleType = 3;
            // values for the mV calculation up to 760 °C
            double[] aij = new double[] {0, 
                                         0.050381187815,
                                         3.047583693e-05,
                                         -8.568106572e-08,
                                         1.3228195295e-10,
                                         -1.7052958337e-13,
                                         2.0948090697e-16,
                                         -1.2538395336e-19,
                                         1.5631725697e-23}; 
            // values for the mV calculation above 760 °C
            double[] bij = new double[]{296.45625681,
                                        -1.4976127786,
                                        0.0031787103924,
                                        -3.1847686701e-06,
                                        1.5720819004e-09,
                                        -3.0691369056e-13}; 
            // Three interleaved columns: coefficient k of region r is cij[3k + r], nine per region
            // (degree 8). Region 0 (v ≤ 0) uses cij[0] … cij[24], region 1 uses cij[1] … cij[25],
            // and region 2 uses cij[2] … cij[26]. The constant terms of regions 0 and 1 are both
            // 0.
            double[] cij = new double[]{0,
                                        0,
                                        -3113.58187,
                                        19.528268,
                                        19.78425,
                                        300.543684,
                                        -1.2286185,
                                        -0.2001204,
                                        -9.9477323,
                                        -1.0752178,
                                        0.01036969,
                                        0.17027663,
                                        -0.59086933,
                                        -0.0002549687,
                                        -0.00143033468,
                                        -0.17256713,
                                        3.585153e-06,
                                        4.73886084e-06,
                                        -0.028131513,
                                        -5.344285e-08,
                                        0,
                                        -0.002396337,
                                        5.09989e-10,
                                        0,
                                        -8.3823321e-05,
                                        0,
                                        0}; // values for the three different cases
            // Unlike most handlers, the plot arrays are allocated before the Checked test, so they
            // are created even when nothing is plotted.
            int[] xaxis = new int[1410];
            float[] yaxis = new float[1410];
            // The computation and the chart update happen only while the J button is checked.
            if (this.m_radioButton3.Checked)
            {
                // v[a + 210] maps -210 to v[0], 0 to v[210], 760 to v[970] and 1199 to v[1409].
                for (int a = -210; a < 1200; a++) // loop to find the mV values for temperature values from -210 up to 1200
                {
                    // The nine aij coefficients (degree 8) cover every temperature up to and
                    // including 760, negatives included. The six bij coefficients (degree 5) take
                    // over from 761.
                    if(a<=760)
                    {
                        // aij[0] is 0, so at a = 0 the stored value is exactly 0.
                        this.v[a + 210] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)(aij[8] * a + aij[7]) * a + aij[6]) * a + aij[5]) * a + aij[4]) * a + aij[3]) * a + aij[2]) * a + aij[1]) * a + aij[0]), 3);
                    }
                    else
                    {
                        // Horner over bij[5] down to bij[0], with a float cast after each step and
                        // rounding to three decimals.
                        this.v[a + 210] = (float)Math.Round((float)((float)((float)((float)((float)((float)bij[5] * a + bij[4]) * a + bij[3]) * a + bij[2]) * a + bij[1]) * a + bij[0]), 3);
                    }
                    
                }


                // Recovers all 1410 stored values, with tempCalc[a] matching temperature a - 210.
                for (int a = 0; a < 1410; a++) //computing the temperature calculation error
                {
                    // 0 falls in region 0 because the test is inclusive. With cij[0] = 0, the 0 °C
                    // point recovers 0 and plots zero error.
                    if (this.v[a] <= 0)
                    {
                        this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)cij[24] * this.v[a]) + cij[21]) * this.v[a] + cij[18]) * this.v[a] + cij[15]) * this.v[a] + cij[12]) * this.v[a] + cij[9]) * this.v[a] + cij[6]) * this.v[a] + cij[3]) * this.v[a] + cij[0]), 3);
                    }
                    else if (this.v[a] <= 42.919)
                    {
                        // Region 1, for values above 0 up to and including 42.919.
                        this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)cij[25] * this.v[a]) + cij[22]) * this.v[a] + cij[19]) * this.v[a] + cij[16]) * this.v[a] + cij[13]) * this.v[a] + cij[10]) * this.v[a] + cij[7]) * this.v[a] + cij[4]) * this.v[a] + cij[1]), 3);
                    }
                    else
                    {
                        // Region 2, for values above 42.919, uses cij[2], cij[5], … cij[26].
                        this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)cij[26] * this.v[a]) + cij[23]) * this.v[a] + cij[20]) * this.v[a] + cij[17]) * this.v[a] + cij[14]) * this.v[a] + cij[11]) * this.v[a] + cij[8]) * this.v[a] + cij[5]) * this.v[a] + cij[2]), 3);
                    }
                }
                // One maximum covers the whole plotted range; it starts at 0 and is reset on every
                // run.
                float maxError = 0; //this is for finding out the maximum value of temperature calculation error in a region

                // Same bounds as the forward loop, with index i + 210 into the shared arrays and
                // the plot arrays alike.
                for (int i = -210; i < 1200; i++)
                {
                    // For i = 0 this is 0 - tempCalc[210] = 0.
                    yaxis[i + 210] = i - tempCalc[i + 210];
                    xaxis[i + 210] = i;

                    
                        // Largest-magnitude rule: the stored signed value is replaced only when
                        // the new point's magnitude is strictly larger.
                        if (Math.Abs(maxError) < Math.Abs(yaxis[i + 210]))
                        {
                            maxError = (float)Math.Round(yaxis[i + 210], 3);
                        }
                    
                }

                // for updating the x axis label
                this.tChart1.Axes.Bottom.Title.Text = "Temperature(°C)\n\rTemp Range(°C) -210 : 1200 , Max Calc Err(°C) :" + maxError.ToString();
                // Requests a repaint of the series before the 1410 new points are added.
                this.line1.Invalidate();
                this.line1.Add(xaxis, yaxis);
            }

        }

        /// <summary>
        /// Plots the K-type round trip. It computes mV values from -250 to 1371 °C (1622 values)
        /// and recovers all of them. It plots and measures only -200 to 1371 °C (1572 points), and
        /// it is the only handler with an exponential term.
        /// </summary>
        private void m_radioButton4_Click(object sender, EventArgs e)
        {
            // The type number here is written before the tables, while parameters.ThermocoupleType
            // is written further down; both happen before the Checked test.
            this.thermocoupleSelected = 4;
            // 1572 points cover -200 to 1371 inclusive, 50 fewer than the computed range.
            int[] xaxis = new int[1572];
            float[] yaxis = new float[1572];
            //for the mV calculation below 0
            double[] aij = new double[]{0, 
                                        0.039450128025,
                                        2.3622373598e-05,
                                        -3.2858906784e-07,
                                        -4.9904828777e-09,
                                        -6.7509059173e-11,
                                        -5.7410327428e-13,
                                        -3.1088872894e-15,
                                        -1.0451609365e-17,
                                        -1.9889266878e-20,
                                        -1.6322697486e-23}; 
            //for the mV calculation from 0 to 1372
            double[] bij = new double[]{-0.017600413686,
                                        0.038921204975,
                                        1.8558770032e-05,
                                        -9.9457592874e-08,
                                        3.1840945719e-10,
                                        -5.6072844889e-13,
                                        5.6075059059e-16,
                                        -3.2020720003e-19,
                                        9.7151147152e-23,
                                        -1.2104721275e-26}; 
            //for the temperature calculation (four mV regions)
            double[] cij = new double[]{-3261185.528,
                                        0,
                                        0,
                                        -131.8058,
                                        0,
                                        25.173462,
                                        25.08355,
                                        48.30222,
                                        0,
                                        -1.1662878,
                                        0.07860106,
                                        -1.646031,
                                        -485779.8806,
                                        -1.0833638,
                                        -0.2503131,
                                        0.05464731,
                                        -179536.7035,
                                        -0.8977354,
                                        0.0831527,
                                        -0.0009650715,
                                        0,
                                        -0.37342377,
                                        -0.01228034,
                                        8.802193e-06,
                                        10763.10133,
                                        -0.086632643,
                                        0.0009804036,
                                        -3.11081e-08,
                                        2272.745917,
                                        -0.010450598,
                                        -4.41303e-05,
                                        0,
                                        195.9575192,
                                        -0.00051920577,
                                        1.057734e-06,
                                        0,
                                        6.356725543,
                                        0,
                                        -1.052755e-08,
                                        0}; 
            //for exponential part
            double aij_new = 0.1185976;
            // aij_new, bij_new and cij_new form the term aij_new·exp(bij_new·(a - cij_new)²),
            // which is added for a ≥ 0. At a = 0: (0 - 126.9686)² ≈ 16121.0, times bij_new ≈
            // -1.9078, exp gives about 0.1484, and times aij_new gives about 0.0176. That nearly
            // cancels bij[0] = -0.0176004, so v[250] rounds to 0.000.
            double bij_new = -0.0001183432;
            // At a = cij_new the exponent is 0, so the term adds its full aij_new, about 0.1186.
            // Away from that point it falls off as a Gaussian.
            double cij_new = 126.9686;

            // Stored before the Checked test, like the type number above.
            this.parameters.ThermocoupleType = 4;
            // The computation and the plot happen only while the K button is checked.
            if (m_radioButton4.Checked)
            {
                // v[a + 250] maps -250 to v[0], 0 to v[250] and 1371 to v[1621].
                for (int a = -250; a < 1372; a++) // loop to find the mV values for temperature values from -250 up to 1372
                {
                    // Negative temperatures use the eleven aij coefficients (degree 10). 0 and
                    // above use the ten bij coefficients (degree 9) plus the exponential term.
                    if(a<0)
                    {
                        // The two innermost Horner steps run in double before the first float
                        // cast; after that each step is cast to float.
                        this.v[a + 250] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((aij[10] * a + aij[9]) * a + aij[8]) * a) + aij[7]) * a + aij[6]) * a + aij[5]) * a + aij[4]) * a + aij[3]) * a + aij[2]) * a + aij[1]) * a + aij[0]), 3);    
                    }
                    else
                    {
                        // The exponential term is added in double after the polynomial has been
                        // cast to float, and only the sum is rounded to three decimals.
                        this.v[a + 250] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(bij[9] * a + bij[8]) * a) + bij[7]) * a + bij[6]) * a + bij[5]) * a + bij[4]) * a + bij[3]) * a + bij[2]) * a + bij[1]) * a + bij[0]) + aij_new * Math.Exp(bij_new * (a - cij_new) * (a - cij_new)), 3);
                    }
                    
                }



                // Recovers all 1622 values, including the 50 for -250 to -201 °C that the plot
                // loop below never reads.
                for (int a = 0; a < 1622; a++) //computing the temperature calculation error
                {
                    // cij holds four interleaved columns: coefficient k of region r is cij[4k +
                    // r], ten per region (degree 9). Region 0 covers v ≤ -5.891, region 1 up to 0,
                    // region 2 up to 20.644, and region 3 the rest.
                    if (this.v[a] <= -5.891)
                    {
                        // With index 1 every coefficient and v value is cast to float before each
                        // multiply. Otherwise the double coefficients are used and only
                        // intermediate results are cast to float. Either way the result is rounded
                        // to three decimals.
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            // Region 0 uses cij[0], cij[4], … cij[36].
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)cij[36] * (float)this.v[a]) + (float)cij[32]) * (float)this.v[a]) + (float)cij[28]) * (float)this.v[a] + (float)cij[24]) * (float)this.v[a] + (float)cij[20]) * (float)this.v[a] + (float)cij[16]) * (float)this.v[a] + (float)cij[12]) * (float)this.v[a] + (float)cij[8]) * (float)this.v[a] + (float)cij[4]) * (float)this.v[a] + (float)cij[0]), 3);
                        }
                        else
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(cij[36] * this.v[a] + cij[32]) * this.v[a]) + cij[28]) * this.v[a] + cij[24]) * this.v[a] + cij[20]) * this.v[a] + cij[16]) * this.v[a] + cij[12]) * this.v[a] + cij[8]) * this.v[a] + cij[4]) * this.v[a] + cij[0]), 3);
                        }
                    }
                    else if (this.v[a] <= 0)
                    {
                        // Region 1 uses cij[1], cij[5], … cij[37] with constant cij[1] = 0. The 0
                        // °C value, which rounds to 0 as traced above, therefore recovers 0.
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)cij[37] * (float)this.v[a] + (float)cij[33]) * (float)this.v[a]) + (float)cij[29]) * (float)this.v[a] + (float)cij[25]) * (float)this.v[a] + (float)cij[21]) * (float)this.v[a] + (float)cij[17]) * (float)this.v[a] + (float)cij[13]) * (float)this.v[a] + (float)cij[9]) * (float)this.v[a] + (float)cij[5]) * (float)this.v[a] + (float)cij[1]), 3);
                        }
                        else
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(cij[37] * this.v[a] + cij[33]) * this.v[a]) + cij[29]) * this.v[a] + cij[25]) * this.v[a] + cij[21]) * this.v[a] + cij[17]) * this.v[a] + cij[13]) * this.v[a] + cij[9]) * this.v[a] + cij[5]) * this.v[a] + cij[1]), 3);
                        }
                    }
                    else if (this.v[a] <= 20.644)
                    {
                        // Region 2, for values above 0 up to and including 20.644, uses cij[2],
                        // cij[6], … cij[38].
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)cij[38] * (float)this.v[a] + (float)cij[34]) * (float)this.v[a]) + (float)cij[30]) * (float)this.v[a] + (float)cij[26]) * (float)this.v[a] + (float)cij[22]) * (float)this.v[a] + (float)cij[18]) * (float)this.v[a] + (float)cij[14]) * (float)this.v[a] + (float)cij[10]) * (float)this.v[a] + (float)cij[6]) * (float)this.v[a] + (float)cij[2]), 3);
                        }
                        else
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(cij[38] * this.v[a] + cij[34]) * this.v[a]) + cij[30]) * this.v[a] + cij[26]) * this.v[a] + cij[22]) * this.v[a] + cij[18]) * this.v[a] + cij[14]) * this.v[a] + cij[10]) * this.v[a] + cij[6]) * this.v[a] + cij[2]), 3);
                        }
                    }
                    else
                    {
                        // Region 3, above 20.644, uses cij[3], cij[7], … cij[39].
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(cij[39] * this.v[a] + cij[35]) * this.v[a]) + cij[31]) * this.v[a] + cij[27]) * this.v[a] + cij[23]) * this.v[a] + cij[19]) * this.v[a] + cij[15]) * this.v[a] + cij[11]) * this.v[a] + cij[7]) * this.v[a] + cij[3]), 3);
                        }
                        else
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(cij[39] * this.v[a] + cij[35]) * this.v[a]) + cij[31]) * this.v[a] + cij[27]) * this.v[a] + cij[23]) * this.v[a] + cij[19]) * this.v[a] + cij[15]) * this.v[a] + cij[11]) * this.v[a] + cij[7]) * this.v[a] + cij[3]), 3);
                        }
                    }
                }
                // A single maximum over -200 to 1371 °C, reset on every run.
                float maxError = 0; //this is for finding out the maximum value of temperature calculation error in a region

                // yaxis is indexed i + 200 while tempCalc is indexed i + 250. Both refer to
                // temperature i, because the shared arrays start at -250 and the plot arrays at
                // -200. Example: i = -200 reads tempCalc[50] and writes yaxis[0].
                for (int i = -200; i < 1372; i++)
                {
                    // Error at temperature i, taken from the shared array with its own offset.
                    yaxis[i + 200] = i - tempCalc[i + 250];
                    xaxis[i + 200] = i;


                    // Keeps the signed error with the largest magnitude; the stored value is
                    // rounded to three decimals.
                    if (Math.Abs(maxError) < Math.Abs(yaxis[i + 200]))
                    {
                        maxError = (float)Math.Round(yaxis[i + 200], 3);
                    }

                }

                // for updating the x axis label
                this.tChart1.Axes.Bottom.Title.Text = "Temperature(°C)\n\rTemp Range(°C) -200 : 1372 , Max Calc Err(°C) :" + maxError.ToString();
                // Requests a repaint of the series before the 1572 new points are added.
                this.line1.Invalidate();
                this.line1.Add(xaxis, yaxis);
            }

        }

        /// <summary>
        /// Plots the N-type round trip from -250 to 1299 °C (1550 values). The forward curve splits
        /// at 0 °C, the inverse uses four mV regions split at -3.990, 0 and 20.613, and the largest
        /// errors are split at -200 °C.
        /// </summary>
        private void m_radioButton5_Click(object sender, EventArgs e)
        {
            // The type number is written here, and parameters.ThermocoupleType further down before
            // the Checked test.
            this.thermocoupleSelected = 5;

            // Forward coefficients for negative temperatures: nine values, degree 8, with constant
            // aij[0] = 0.
            double[] aij = new double[] {0,
                                            0.026159105962,
                                            1.0957484228e-05,
                                            -9.3841111554e-08,
                                            -4.6412039759e-11,
                                            -2.6303357716e-12,
                                            -2.2653438003e-14,
                                            -7.6089300791e-17,
                                            -9.3419667835e-20}; 
            // Forward coefficients for 0 and above: eleven values, degree 10. Because bij[0] = 0,
            // v at 0 °C is exactly 0.
            double[] bij = new double[] {0,
                                        0.025929394601,
                                        1.571014188e-05,
                                        4.3825627237e-08,
                                        -2.5261169794e-10,
                                        6.4311819339e-13,
                                        -1.0063471519e-15,
                                        9.9745338992e-19,
                                        -6.0863245607e-22,
                                        2.0849229339e-25,
                                        -3.0682196151e-29}; 
            // Four interleaved columns: coefficient k of region r is cij[4k + r], ten per region
            // (degree 9). Region 1's constant cij[1] is 0.
            double[] cij = new double[]{112138.9209,
                                        0,
                                        0,
                                        19.72485,
                                        0,
                                        38.436847,
                                        38.6896,
                                        33.00943,
                                        0,
                                        1.1010485,
                                        -1.08267,
                                        -0.3915159,
                                        0,
                                        5.2229312,
                                        0.0470205,
                                        0.009855391,
                                        0,
                                        7.2060525,
                                        -2.12169e-06,
                                        -0.0001274371,
                                        12089.78145,
                                        5.8488586,
                                        -0.000117272,
                                        7.767022e-07,
                                        9808.906115,
                                        2.7754916,
                                        5.3928e-06,
                                        0,
                                        3069.629861,
                                        0.77075166,
                                        -7.98156e-08,
                                        0,
                                        435.8351659,
                                        0.11582665,
                                        0,
                                        0,
                                        23.57391716,
                                        0.0073138868,
                                        0,
                                        0}; 
            // Both plot arrays are allocated before the Checked test and use index i + 250, the
            // same offset as v.
            int[] xaxis = new int[1550];
            float[] yaxis = new float[1550];

            this.parameters.ThermocoupleType = 5;
            // The computation and the plot happen only while the N button is checked.
            if (m_radioButton5.Checked)
            {
                // v[i + 250] maps -250 to v[0], 0 to v[250] and 1299 to v[1549].
                for (int i = -250; i < 1300; i++) // loop to find the mV values for temperature values from -250 up to 1300
                {
                    
                    // 0 goes to the bij branch, so it is computed by the degree-10 polynomial
                    // whose constant term is 0.
                    if(i<0)
                    {
                        // Horner over aij[8] down to aij[0], with a float cast after each step.
                        this.v[i + 250] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)aij[8] * i) + aij[7]) * i + aij[6]) * i + aij[5]) * i + aij[4]) * i + aij[3]) * i + aij[2]) * i + aij[1]) * i + aij[0]), 3);
                    }
                    else
                    {
                        // The three innermost steps run in double before the first float cast.
                        this.v[i + 250] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((bij[10] * i + bij[9]) * i + bij[8]) * i) + bij[7]) * i + bij[6]) * i + bij[5]) * i + bij[4]) * i + bij[3]) * i + bij[2]) * i + bij[1]) * i + bij[0]), 3);
                    }
                    
                }


                // Recovers all 1550 values, with tempCalc[a] matching temperature a - 250.
                for (int a = 0; a < 1550; a++) //computing the temperature calculation error
                {
                    // Region 0 covers v ≤ -3.990, region 1 up to 0, region 2 up to 20.613, and
                    // region 3 the rest. The index-1 branches cast every operand to float before
                    // each multiply.
                    if (this.v[a] <= -3.990)
                    {
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)cij[36] * (float)this.v[a] + (float)cij[32]) * (float)this.v[a]) + (float)cij[28]) * (float)this.v[a] + (float)cij[24]) * (float)this.v[a] + (float)cij[20]) * (float)this.v[a] + (float)cij[16]) * (float)this.v[a] + (float)cij[12]) * (float)this.v[a] + (float)cij[8]) * (float)this.v[a] + (float)cij[4]) * (float)this.v[a] + (float)cij[0]), 3);
                        }
                        else
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(cij[36] * this.v[a] + cij[32]) * this.v[a]) + cij[28]) * this.v[a] + cij[24]) * this.v[a] + cij[20]) * this.v[a] + cij[16]) * this.v[a] + cij[12]) * this.v[a] + cij[8]) * this.v[a] + cij[4]) * this.v[a] + cij[0]), 3);
                        }
                    }
                    else if (this.v[a] <= 0)
                    {
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            // Region 1 uses cij[1], cij[5], … cij[37]. The 0 °C point, with v = 0,
                            // lands here and recovers cij[1] = 0, so its plotted error is 0.
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)cij[37] * (float)this.v[a] + (float)cij[33]) * (float)this.v[a]) + (float)cij[29]) * (float)this.v[a] + (float)cij[25]) * (float)this.v[a] + (float)cij[21]) * (float)this.v[a] + (float)cij[17]) * (float)this.v[a] + (float)cij[13]) * (float)this.v[a] + (float)cij[9]) * (float)this.v[a] + (float)cij[5]) * (float)this.v[a] + (float)cij[1]), 3);
                        }
                        else
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(cij[37] * this.v[a] + cij[33]) * this.v[a]) + cij[29]) * this.v[a] + cij[25]) * this.v[a] + cij[21]) * this.v[a] + cij[17]) * this.v[a] + cij[13]) * this.v[a] + cij[9]) * this.v[a] + cij[5]) * this.v[a] + cij[1]), 3);
                        }
                    }
                    else if (this.v[a] <= 20.613)
                    {
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            // Region 2 uses cij[2], cij[6], … cij[38].
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)cij[38] * (float)this.v[a] + (float)cij[34]) * (float)this.v[a]) + (float)cij[30]) * (float)this.v[a] + (float)cij[26]) * (float)this.v[a] + (float)cij[22]) * (float)this.v[a] + (float)cij[18]) * (float)this.v[a] + (float)cij[14]) * (float)this.v[a] + (float)cij[10]) * (float)this.v[a] + (float)cij[6]) * (float)this.v[a] + (float)cij[2]), 3);
                        }
                        else
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(cij[38] * this.v[a] + cij[34]) * this.v[a]) + cij[30]) * this.v[a] + cij[26]) * this.v[a] + cij[22]) * this.v[a] + cij[18]) * this.v[a] + cij[14]) * this.v[a] + cij[10]) * this.v[a] + cij[6]) * this.v[a] + cij[2]), 3);
                        }
                    }
                    else
                    {
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            // Region 3 uses cij[3], cij[7], … cij[39].
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)cij[39] * (float)this.v[a] + (float)cij[35]) * (float)this.v[a]) + (float)cij[31]) * (float)this.v[a] + (float)cij[27]) * (float)this.v[a] + (float)cij[23]) * (float)this.v[a] + (float)cij[19]) * (float)this.v[a] + (float)cij[15]) * (float)this.v[a] + (float)cij[11]) * (float)this.v[a] + (float)cij[7]) * (float)this.v[a] + (float)cij[3]), 3);
                        }
                        else
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(cij[39] * this.v[a] + cij[35]) * this.v[a]) + cij[31]) * this.v[a] + cij[27]) * this.v[a] + cij[23]) * this.v[a] + cij[19]) * this.v[a] + cij[15]) * this.v[a] + cij[11]) * this.v[a] + cij[7]) * this.v[a] + cij[3]), 3);
                        }
                    }
                }
                // lowRangeMaxError collects the errors from -250 to -201 °C, and highRangeMaxError
                // collects those from -200 to 1299 °C.
                float lowRangeMaxError = 0, highRangeMaxError = 0; //this is for finding out the maximum value of temperature calculation error in a region

                // Plots every computed temperature, so plot and shared arrays share the index i +
                // 250.
                for (int i = -250; i < 1300; i++)
                {
                    yaxis[i + 250] = i - tempCalc[i + 250];
                    xaxis[i + 250] = i;

                    // -250 to -201 feeds the low-range maximum; -200 onward feeds the high-range
                    // one.
                    if (i < -200)
                    {
                        if (Math.Abs(lowRangeMaxError) < Math.Abs(yaxis[i + 250]))
                        {
                            lowRangeMaxError = (float)Math.Round(yaxis[i + 250], 3);
                        }

                    }
                    else
                    {
                        if (Math.Abs(highRangeMaxError) < Math.Abs(yaxis[i + 250]))
                        {
                            highRangeMaxError = (float)Math.Round(yaxis[i + 250], 3);
                        }
                    }
                }

                // for updating the x axis label
                this.tChart1.Axes.Bottom.Title.Text = "Temperature(°C)\n\rTemp Range(°C) -250 : -200 , Max Calc Err(°C) :" + lowRangeMaxError.ToString() + "\r\nTemp Range(°C) -200 : 1300 , Max Calc Err(°C) :" + highRangeMaxError.ToString();
                // Requests a repaint of the series before the 1550 new points are added.
                this.line1.Invalidate();
                this.line1.Add(xaxis, yaxis);
            }

        }

        /// <summary>
        /// Plots the R-type round trip from -50 to 1767 °C (1818 values, the longest range in the
        /// class). The forward curve has three pieces split at 1064 and 1664 °C, the inverse uses
        /// four mV regions split at 1.923, 13.228 and 19.739, and a single maximum is reported.
        /// </summary>
        private void m_radioButton6_Click(object sender, EventArgs e)
        {
            // The type number is stored in both places before the Checked test.
            this.thermocoupleSelected = 6;
            this.parameters.ThermocoupleType = 6;
            // Four interleaved columns: coefficient k of region r is aij[4k + r], eleven per
            // region (degree 10). Region 0 runs from aij[0] to aij[40] and region 3 from aij[3] to
            // aij[43]; aij[0] is 0.
            double[] aij = new double[]{0, 
                                        13.345845050000,
                                        -81.99599416000,
                                        34061.77836000,
                                        188.9138,
                                        147.2644573,
                                        155.3962042,
                                        -7023.729171,
                                        -93.83529,
                                        -18.44024844,
                                        -8.342197663,
                                        558.2903813,
                                        130.68619,
                                        4.031129726,
                                        0.4279433549,
                                        -19.52394635,
                                        -227.0358,
                                        -0.6249428360,
                                        -0.0119157791,
                                        0.2560740231,
                                        351.45659,
                                        0.0646841204600,
                                        0.000149229009100,
                                        0,
                                        -389.539,
                                        -0.0044587504260,
                                        0,
                                        0,
                                        282.39471,
                                        0.0001994710149,
                                        0,
                                        0,
                                        -126.07281,
                                        -0.0000053134017900,
                                        0,
                                        0,
                                        31.353611,
                                        0.00000006481976217,
                                        0,
                                        0,
                                        -3.3187769,
                                        0,
                                        0,
                                        0}; //this is for the temperature calculation (four mV regions)
            // Ten coefficients (degree 9) for -50 up to and including 1064 °C; bij[0] is 0, so v
            // at 0 °C is 0.
            double[] bij = new double[]{0,
                                        0.00528961729765,
                                        1.39166589782e-05,
                                        -2.38855693017e-08,
                                        3.56916001063e-11,
                                        -4.62347666298e-14,
                                        5.00777441034e-17,
                                        -3.73105886191e-20,
                                        1.57716482367e-23,
                                        -2.81038625251e-27}; //this is for the region up to 1064 degrees
            // Six coefficients (degree 5) for 1065 up to and including 1664 °C.
            double[] cij = new double[]{2.95157925316,
                                        -0.00252061251332,
                                        1.59564501865e-05,
                                        -7.64085947576e-09,
                                        2.05305291024e-12,
                                        -2.93359668173e-16}; //this is for region between 1064 and 1664
            // Five coefficients (degree 4) for 1665 to 1767 °C.
            double[] dij = new double[]{152.232118209,
                                        -0.268819888545,
                                        0.000171280280471,
                                        -3.45895706453e-08,
                                        -9.34633971046e-15};// this is for region above 1664
            // The computation and the plot happen only while the R button is checked.
            if (m_radioButton6.Checked)
            {
                // v[i + 50] maps -50 to v[0], 1064 to v[1114], 1664 to v[1714] and 1767 to
                // v[1817].
                for (int i = -50; i < 1768; i++) // loop to find the mV values for temperature values from -50 up to 1768
                {
                    // The bounds are inclusive, so 1064 uses bij and 1664 uses cij.
                    if(i<=1064)
                    {
                        // The precision test here chooses between the two forward expressions for
                        // each piece.
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            this.v[i + 50] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(bij[9] * i + bij[8]) * i) + bij[7]) * i + bij[6]) * i + bij[5]) * i + bij[4]) * i + bij[3]) * i + bij[2]) * i + bij[1]) * i + bij[0]), 3);
                        }
                        else
                        {
                            this.v[i + 50] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(bij[9] * i + bij[8]) * i) + bij[7]) * i + bij[6]) * i + bij[5]) * i + bij[4]) * i + bij[3]) * i + bij[2]) * i + bij[1]) * i + bij[0]), 3);
                        }
                    }
                    else if(i<=1664)
                    {
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            // Horner over cij[5] down to cij[0], with a float cast after each step
                            // and rounding to three decimals.
                            this.v[i + 50] = (float)Math.Round((float)((float)((float)((float)((float)(cij[5] * i + cij[4]) * i + cij[3]) * i + cij[2]) * i + cij[1]) * i + cij[0]), 3);
                        }
                        else
                        {
                            this.v[i + 50] = (float)Math.Round((float)((float)((float)((float)((float)(cij[5] * i + cij[4]) * i + cij[3]) * i + cij[2]) * i + cij[1]) * i + cij[0]), 3);
                        }
                    }
                    else
                    {
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            // Horner over dij[4] down to dij[0].
                            this.v[i + 50] = (float)Math.Round((float)((float)((float)((float)((float)dij[4] * i + dij[3]) * i + dij[2]) * i + dij[1]) * i + dij[0]), 3);
                        }
                        else
                        {
                            this.v[i + 50] = (float)Math.Round((float)((float)((float)((float)((float)dij[4] * i + dij[3]) * i + dij[2]) * i + dij[1]) * i + dij[0]), 3);
                        }
                    }
                }


                // Recovers all 1818 values, with tempCalc[a] matching temperature a - 50.
                for (int a = 0; a < 1818; a++) //computing the temperature calculation error
                {
                    // Region 0 (v ≤ 1.923) also takes the negative values from -50 to -1 °C. The 0
                    // °C value, 0, recovers aij[0] = 0.
                    if (this.v[a] <= 1.923)
                    {
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            // With index 1 each coefficient and v value is cast to float before
                            // use. Region 0 uses aij[0], aij[4], … aij[40].
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(((float)aij[40] * (float)this.v[a] + (float)aij[36]) * (float)this.v[a] + (float)aij[32]) * (float)this.v[a]) + (float)aij[28]) * (float)this.v[a] + (float)aij[24]) * (float)this.v[a] + (float)aij[20]) * (float)this.v[a] + (float)aij[16]) * (float)this.v[a] + (float)aij[12]) * (float)this.v[a] + (float)aij[8]) * (float)this.v[a] + (float)aij[4]) * (float)this.v[a] + (float)aij[0]), 3);
                        }
                        else
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((aij[40] * this.v[a] + aij[36]) * this.v[a] + aij[32]) * this.v[a]) + aij[28]) * this.v[a] + aij[24]) * this.v[a] + aij[20]) * this.v[a] + aij[16]) * this.v[a] + aij[12]) * this.v[a] + aij[8]) * this.v[a] + aij[4]) * this.v[a] + aij[0]), 3);
                        }
                    }
                    else if (this.v[a] <= 13.228)
                    {
                        // Region 1, for values above 1.923 up to 13.228, uses aij[1], aij[5], …
                        // aij[41].
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(((float)aij[41] * (float)this.v[a] + (float)aij[37]) * (float)this.v[a] + (float)aij[33]) * (float)this.v[a]) + (float)aij[29]) * (float)this.v[a] + (float)aij[25]) * (float)this.v[a] + (float)aij[21]) * (float)this.v[a] + (float)aij[17]) * (float)this.v[a] + (float)aij[13]) * (float)this.v[a] + (float)aij[9]) * (float)this.v[a] + (float)aij[5]) * (float)this.v[a] + (float)aij[1]), 3);
                        }
                        else
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((aij[41] * this.v[a] + aij[37]) * this.v[a] + aij[33]) * this.v[a]) + aij[29]) * this.v[a] + aij[25]) * this.v[a] + aij[21]) * this.v[a] + aij[17]) * this.v[a] + aij[13]) * this.v[a] + aij[9]) * this.v[a] + aij[5]) * this.v[a] + aij[1]), 3);
                        }
                    }
                    else if (this.v[a] <= 19.739)
                    {
                        // Region 2, up to 19.739, uses aij[2], aij[6], … aij[42].
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(((float)aij[42] * (float)this.v[a] + (float)aij[38]) * (float)this.v[a] + (float)aij[34]) * (float)this.v[a]) + (float)aij[30]) * (float)this.v[a] + (float)aij[26]) * (float)this.v[a] + (float)aij[22]) * (float)this.v[a] + (float)aij[18]) * (float)this.v[a] + (float)aij[14]) * (float)this.v[a] + (float)aij[10]) * (float)this.v[a] + (float)aij[6]) * (float)this.v[a] + (float)aij[2]), 3);
                        }
                        else
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((aij[42] * this.v[a] + aij[38]) * this.v[a] + aij[34]) * this.v[a]) + aij[30]) * this.v[a] + aij[26]) * this.v[a] + aij[22]) * this.v[a] + aij[18]) * this.v[a] + aij[14]) * this.v[a] + aij[10]) * this.v[a] + aij[6]) * this.v[a] + aij[2]), 3);
                        }
                    }
                    else
                    {
                        // Region 3, above 19.739, uses aij[3], aij[7], … aij[43].
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(((float)aij[43] * (float)this.v[a] + (float)aij[39]) * (float)this.v[a] + (float)aij[35]) * (float)this.v[a]) + (float)aij[31]) * (float)this.v[a] + (float)aij[27]) * (float)this.v[a] + (float)aij[23]) * (float)this.v[a] + (float)aij[19]) * (float)this.v[a] + (float)aij[15]) * (float)this.v[a] + (float)aij[11]) * (float)this.v[a] + (float)aij[7]) * (float)this.v[a] + (float)aij[3]), 3);
                        }
                        else
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((aij[43] * this.v[a] + aij[39]) * this.v[a] + aij[35]) * this.v[a]) + aij[31]) * this.v[a] + aij[27]) * this.v[a] + aij[23]) * this.v[a] + aij[19]) * this.v[a] + aij[15]) * this.v[a] + aij[11]) * this.v[a] + aij[7]) * this.v[a] + aij[3]), 3);
                        }
                    }
                }

                // updating the graph
                int[] xaxis = new int[1818];
                // Sized to all 1818 temperatures, with index i + 50 as in v and tempCalc.
                float[] yaxis = new float[1818];

                // A single maximum over the whole range, reset on every run.
                float maxError = 0; //this is for finding out the maximum value of temperature calculation error in a region

                for (int i = -50; i < 1768; i++)
                {
                    // Error at temperature i. At 0 °C it is 0 - 0 = 0, as traced above.
                    yaxis[i + 50] = i - tempCalc[i + 50];
                    xaxis[i + 50] = i;
                    // Replaced only when the new magnitude is strictly larger; the value stored is
                    // rounded to three decimals.
                    if (Math.Abs(maxError) < Math.Abs(yaxis[i + 50]))
                    {
                        maxError = (float)Math.Round(yaxis[i + 50], 3);
                    }
                }

                // for updating the x axis label
                this.tChart1.Axes.Bottom.Title.Text = "Temperature(°C)\n\rTemp Range(°C) -50 : 1768 , Max Calc Err(°C) :" + maxError.ToString();
                // Requests a repaint of the series before the 1818 new points are added.
                this.line1.Invalidate();
                this.line1.Add(xaxis, yaxis);
            }
        }

        /// <summary>
        /// Plots the S-type round trip over the same -50 to 1767 °C range and three forward pieces
        /// as R. The inverse uses four mV regions split at 1.874, 11.950 and 17.536, and this
        /// handler has no precision test.
        /// </summary>
        private void m_radioButton7_Click(object sender, EventArgs e)
        {
            // The type number is stored in both places before the Checked test.
            this.thermocoupleSelected = 7;
            this.parameters.ThermocoupleType = 7;
            // Four interleaved columns: coefficient k of region r is aij[4k + r], ten per region
            // (degree 9); aij[0] is 0.
            double[] aij = new double[]{0, 
                                        12.915071770000,
                                        -80.87801117000,
                                        53338.75126,
                                        184.94946,
                                        146.6298863,
                                        162.1573104,
                                        -12358.92298,
                                        -80.0504062,
                                        -15.34713402,
                                        -8.53686945300,
                                        1092.657613,
                                        102.23743,
                                        3.145945973,
                                        0.4719686976,
                                        -42.65693686,
                                        -152.248592,
                                        -0.4163257839,
                                        -0.01441693666,
                                        0.6247205420,
                                        188.821343,
                                        0.03187963771,
                                        0.0002081618890,
                                        0,
                                        -159.085941,
                                        -0.001291637500,
                                        0,
                                        0,
                                        82.302788,
                                        0.00002183475087,
                                        0,
                                        0,
                                        -23.4181944,
                                        -0.0000001447379511,
                                        0,
                                        0,
                                        2.7978626,
                                        0.000000008211272125,
                                        0,
                                        0}; //this is for the temperature calculation (four mV regions)
            // Nine coefficients (degree 8) for -50 up to and including 1064 °C; bij[0] is 0.
            double[] bij = new double[] {0,
                                        0.00540313308631,
                                        1.2593428974e-05,
                                        -2.32477968689e-08,
                                        3.22028823036e-11,
                                        -3.31465196389e-14,
                                        2.55744251786e-17,
                                        -1.25068871393e-20,
                                        2.71443176145e-24}; //this is for the region up to 1064 degrees
            // Five coefficients (degree 4) for 1065 up to and including 1664 °C.
            double[] cij = new double[]{1.32900444085,
                                        0.00334509311344,
                                        6.54805192818e-06,
                                        -1.64856259209e-09,
                                        1.29989605174e-14}; //this is for region between 1064 and 1664
            // Five coefficients (degree 4) for 1665 to 1767 °C, written in exponent notation.
            double[] dij = new double[]{1.46628232636000E2,
                                        -2.58430516752000E-1,
                                        1.63693574641000E-4,
                                        -3.30439046987000E-8,
                                        -9.43223690612000E-15};// this is for region above 1664
            // The computation and the plot happen only while the S button is checked.
            if (m_radioButton7.Checked)
            {
                // v[i + 50] maps -50 to v[0] and 1767 to v[1817], the same layout as R.
                for (int i = -50; i < 1768; i++) // loop to find the mV values for temperature values from -50 up to 1768
                {
                    
                    // The pieces are chosen by temperature with inclusive upper bounds at 1064 and
                    // 1664.
                    if(i<=1064)
                    {
                        // Horner over bij[8] down to bij[0], with a float cast after each step; at
                        // i = 0 the result is 0.
                        this.v[i + 50] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)bij[8] * i) + bij[7]) * i + bij[6]) * i + bij[5]) * i + bij[4]) * i + bij[3]) * i + bij[2]) * i + bij[1]) * i + bij[0]), 3);
                    }
                    else if(i<=1664)
                    {
                        // Horner over cij[4] down to cij[0].
                        this.v[i + 50] = (float)Math.Round((float)((float)((float)((float)((float)cij[4] * i + cij[3]) * i + cij[2]) * i + cij[1]) * i + cij[0]), 3);
                    }
                    else
                    {
                        // Horner over dij[4] down to dij[0].
                        this.v[i + 50] = (float)Math.Round((float)((float)((float)((float)((float)dij[4] * i + dij[3]) * i + dij[2]) * i + dij[1]) * i + dij[0]), 3);
                    }
                }


                // Recovers all 1818 values, with tempCalc[a] matching temperature a - 50.
                for (int a = 0; a < 1818; a++) //computing the temperature calculation error
                {
                    
                        // Region 0 (v ≤ 1.874) uses aij[0], aij[4], … aij[36]. The value 0 at 0 °C
                        // recovers aij[0] = 0.
                        if (this.v[a] <= 1.874)
                        {
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(aij[36] * this.v[a] + aij[32]) * this.v[a]) + aij[28]) * this.v[a] + aij[24]) * this.v[a] + aij[20]) * this.v[a] + aij[16]) * this.v[a] + aij[12]) * this.v[a] + aij[8]) * this.v[a] + aij[4]) * this.v[a] + aij[0]), 3);

                        }
                        else if (this.v[a] <= 11.950)
                        {
                            // Region 1, above 1.874 up to 11.950, uses aij[1], aij[5], … aij[37].
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(aij[37] * this.v[a] + aij[33]) * this.v[a]) + aij[29]) * this.v[a] + aij[25]) * this.v[a] + aij[21]) * this.v[a] + aij[17]) * this.v[a] + aij[13]) * this.v[a] + aij[9]) * this.v[a] + aij[5]) * this.v[a] + aij[1]), 3);
                        }
                        else if (this.v[a] <= 17.536)
                        {
                            // Region 2, up to 17.536, uses aij[2], aij[6], … aij[38].
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(aij[38] * this.v[a] + aij[34]) * this.v[a]) + aij[30]) * this.v[a] + aij[26]) * this.v[a] + aij[22]) * this.v[a] + aij[18]) * this.v[a] + aij[14]) * this.v[a] + aij[10]) * this.v[a] + aij[6]) * this.v[a] + aij[2]), 3);
                        }
                        else
                        {
                            // Region 3, above 17.536, uses aij[3], aij[7], … aij[39].
                            this.tempCalc[a] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(aij[39] * this.v[a] + aij[35]) * this.v[a]) + aij[31]) * this.v[a] + aij[27]) * this.v[a] + aij[23]) * this.v[a] + aij[19]) * this.v[a] + aij[15]) * this.v[a] + aij[11]) * this.v[a] + aij[7]) * this.v[a] + aij[3]), 3);
                        }
                    
                }


                // updating the graph
                int[] xaxis = new int[1818];
                // Sized to all 1818 temperatures, with index i + 50.
                float[] yaxis = new float[1818];

                // A single maximum over the whole range, reset on every run.
                float maxError = 0; //this is for finding out the maximum value of temperature calculation error in a region

                for (int i = -50; i < 1768; i++)
                {
                    // Error at temperature i, positive when the recovery comes out low.
                    yaxis[i + 50] = i - tempCalc[i + 50];
                    xaxis[i + 50] = i;
                    // Keeps the signed error with the largest magnitude, rounded to three
                    // decimals.
                    if (Math.Abs(maxError) < Math.Abs(yaxis[i + 50]))
                    {
                        maxError = (float)Math.Round(yaxis[i + 50], 3);
                    }
                }

                // for updating the x axis label
                this.tChart1.Axes.Bottom.Title.Text = "Temperature(°C)\n\rTemp Range(°C) -50 : 1768 , Max Calc Err(°C) :" + maxError.ToString();
                // Requests a repaint of the series before the 1818 new points are added.
                this.line1.Invalidate();
                this.line1.Add(xaxis, yaxis);
            }
        }

        /// <summary>
        /// Plots the T-type round trip from -250 to 399 °C (650 values, the shortest range). The
        /// forward curve splits at 0 °C, the inverse uses three mV regions split at -5.603 and 0,
        /// and the largest errors are split at -200 °C.
        /// </summary>
        private void m_radioButton8_Click(object sender, EventArgs e)
        {
            // The type number is written here, and parameters.ThermocoupleType further down before
            // the Checked test.
            this.thermocoupleSelected = 8;
            //for computing the temperature from the mV values
            double[] aij = new double[]{
                150158.3892,
                0,
                0,
                0,
                25.949192,
                25.928,
                0,
                -0.21316967,
                -0.76029610,
                26762.76628,
                0.790186920,
                0.046377910,
                13809.7299,
                0.42527777,
                -0.0021653940,
                2850.471849,
                0.13304473,
                0.00006048144,
                272.4015496,
                0.020241446,
                -0.0000007293422,
                10.04135875,
                0.0012668171,
                0};
            //for region from -270 deg C to 0 deg C
            double[] bij = new double[]{
                0,
                0.038748106364,
                4.4194434347e-05,
                1.1844323105e-07,
                2.0032973554e-08,
                9.0138019559e-10,
                2.2651156593e-11,
                3.6071154205e-13,
                3.8493939883e-15,
                2.8213521925e-17,
                1.4251594779e-19,
                4.8768662286e-22,
                1.079553927e-24,
                1.3945027062e-27,
                7.9795153927e-31
            };
            //for region from 0 deg C to 400 deg C
            double[] cij = new double[] {
                0,
                0.038748106364,
                3.329222788e-05,
                2.0618243404e-07,
                -2.1882256846e-09,
                1.0996880928e-11,
                -3.0815758772e-14,
                4.547913529e-17,
                -2.7512901673e-20
            };
            // Written before the Checked test, so the stored type follows the click even when
            // nothing is plotted.
            this.parameters.ThermocoupleType = 8;
            // The computation and the plot happen only while the T button is checked.
            if (m_radioButton8.Checked)
            {
                // v[i + 250] maps -250 to v[0], 0 to v[250] and 399 to v[649].
                for (int i = -250; i < 400; i++) // loop to find the mV values for temperature values from -250 up to 400
                {
                    //determining the temperature
                    if(i<=0)
                    {
                        // 0 and below use the fifteen bij coefficients (degree 14), whose constant
                        // bij[0] is 0, so v at 0 °C is exactly 0.
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            this.v[i + 250] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(bij[14] * i + bij[13]) * i + bij[12]) * i + bij[11]) * i + bij[10]) * i + bij[9]) * i + bij[8]) * i + bij[7]) * i + bij[6]) * i + bij[5]) * i + bij[4]) * i + bij[3]) * i + bij[2]) * i + bij[1]) * i + bij[0]), 3);
                        }
                        else
                        {
                            this.v[i + 250] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)((float)(bij[14] * i + bij[13]) * i + bij[12]) * i + bij[11]) * i + bij[10]) * i + bij[9]) * i + bij[8]) * i + bij[7]) * i + bij[6]) * i + bij[5]) * i + bij[4]) * i + bij[3]) * i + bij[2]) * i + bij[1]) * i + bij[0]), 3);
                        }
                    }
                    else if(comboBox1.SelectedIndex == 1)
                    {
                        // Above 0 the nine cij coefficients (degree 8) are used; their constant
                        // cij[0] is also 0.
                        this.v[i + 250] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)(cij[8] * i) + cij[7]) * i + cij[6]) * i + cij[5]) * i + cij[4]) * i + cij[3]) * i + cij[2]) * i + cij[1]) * i + cij[0]), 3);
                    }
                    else
                    {
                        this.v[i + 250] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)((float)(cij[8] * i) + cij[7]) * i + cij[6]) * i + cij[5]) * i + cij[4]) * i + cij[3]) * i + cij[2]) * i + cij[1]) * i + cij[0]), 3);
                    }
                }



                // Recovers all 650 values, with tempCalc[i] matching temperature i - 250.
                for (int i = 0; i < 650; i++) //calculating the temperature calculation error
                {
                    // aij holds three interleaved columns: coefficient k of region r is aij[3k +
                    // r], eight per region (degree 7). The test is strict, so exactly -5.603 falls
                    // into region 1, which runs up to and including 0.
                    if (v[i] < -5.603)
                    {
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            // With index 1 each coefficient and v value is cast to float before
                            // use. Region 0 uses aij[0], aij[3], … aij[21].
                            tempCalc[i] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)aij[21] * (float)this.v[i] + (float)aij[18]) * (float)this.v[i] + (float)aij[15]) * (float)this.v[i] + (float)aij[12]) * (float)this.v[i] + (float)aij[9]) * (float)this.v[i] + (float)aij[6]) * (float)this.v[i] + (float)aij[3]) * (float)this.v[i] + (float)aij[0]), 3);
                        }
                        else
                        {
                            tempCalc[i] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)(aij[21] * this.v[i] + aij[18]) * this.v[i] + aij[15]) * this.v[i] + aij[12]) * this.v[i] + aij[9]) * this.v[i] + aij[6]) * this.v[i] + aij[3]) * this.v[i] + aij[0]), 3);
                        }
                    }
                    else if (v[i] <= 0)
                    {
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            // Region 1 uses aij[1], aij[4], … aij[22]. With constant aij[1] = 0,
                            // the 0 °C value recovers 0.
                            tempCalc[i] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)aij[22] * (float)this.v[i] + (float)aij[19]) * (float)this.v[i] + (float)aij[16]) * (float)this.v[i] + (float)aij[13]) * (float)this.v[i] + (float)aij[10]) * (float)this.v[i] + (float)aij[7]) * (float)this.v[i] + (float)aij[4]) * (float)this.v[i] + (float)aij[1]), 3);
                        }
                        else
                        {
                            tempCalc[i] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)aij[22] * this.v[i] + aij[19]) * this.v[i] + aij[16]) * this.v[i] + aij[13]) * this.v[i] + aij[10]) * this.v[i] + aij[7]) * this.v[i] + aij[4]) * this.v[i] + aij[1]), 3);
                        }
                    }
                    else
                    {
                        if (this.comboBox1.SelectedIndex == 1)
                        {
                            // Region 2, above 0, uses aij[2], aij[5], … aij[23].
                            tempCalc[i] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)aij[23] * (float)this.v[i] + (float)aij[20]) * (float)this.v[i] + (float)aij[17]) * (float)this.v[i] + (float)aij[14]) * (float)this.v[i] + (float)aij[11]) * (float)this.v[i] + (float)aij[8]) * (float)this.v[i] + (float)aij[5]) * (float)this.v[i] + (float)aij[2]), 3);
                        }
                        else
                        {
                            tempCalc[i] = (float)Math.Round((float)((float)((float)((float)((float)((float)((float)((float)aij[23] * this.v[i] + aij[20]) * this.v[i] + aij[17]) * this.v[i] + aij[14]) * this.v[i] + aij[11]) * this.v[i] + aij[8]) * this.v[i] + aij[5]) * this.v[i] + aij[2]), 3);
                        }
                    }
                }
                // updating the graph
                int[] xaxis = new int[650];
                // Sized to the 650 computed temperatures, with index i + 250.
                float[] yaxis = new float[650];
                // lowRangeMaxError collects the errors from -250 to -201 °C, and highRangeMaxError
                // collects those from -200 to 399 °C.
                float lowRangeMaxError = 0, highRangeMaxError = 0; //this is for finding out the maximum value of temperature calculation error in a region

                // Plots every computed temperature, from -250 to 399.
                for (int i = -250; i < 400; i++)
                {
                    // Error at temperature i. At 0 °C it is 0 - 0 = 0.
                    yaxis[i + 250] = i - tempCalc[i + 250];
                    // -250 to -201 feeds the low-range maximum; -200 to 399 feeds the high-range
                    // one.
                    if (i < -200)
                    {
                        // Keeps the signed error with the largest magnitude, rounded to three
                        // decimals.
                        if (Math.Abs(lowRangeMaxError) < Math.Abs(yaxis[i + 250]))
                        {
                            lowRangeMaxError = (float)Math.Round(yaxis[i + 250], 3);
                        }
                    }
                    else
                    {
                        if (Math.Abs(highRangeMaxError) < Math.Abs(yaxis[i + 250]))
                        {
                            highRangeMaxError = (float)Math.Round(yaxis[i + 250], 3);
                        }
                    }
                    // Whole-degree x values, ascending, matching the series' Ascending x order.
                    xaxis[i + 250] = i;

                }

                // for updating the x axis label
                this.tChart1.Axes.Bottom.Title.Text = "Temperature(°C)\n\rTemp Range(°C):-250 to -200 Max Calc Err(°C):" + lowRangeMaxError.ToString() + "\r\nTemp Range(°C):-200 to 400 Max Calc Err(°C):" + highRangeMaxError.ToString();
                // Requests a repaint of the series before the 650 new points are added.
                this.line1.Invalidate();
                this.line1.Add(xaxis, yaxis);
            }
        }

        /// <summary>
        /// Hooked to tChart1.Click in InitializeComponent; a click on the chart runs this empty
        /// body and changes nothing.
        /// </summary>
        private void tChart1_Click_1(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Replaces the Note tooltip title with a text that starts with a space.
        /// </summary>
        private void label1_DragEnter(object sender, EventArgs e)
        {
            this.Note.ToolTipTitle = " Use double precision for higher accuracy and single precision for  faster computation";
            

        }
        #region User Interface Access

        /// <summary>
        /// Reruns the handler for the current type, so the handlers that test
        /// comboBox1.SelectedIndex recompute v, tempCalc and the plot with the new index. A
        /// thermocoupleSelected value outside 1 to 8 matches no case, and nothing is recomputed.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored before the rerun, although the handlers read comboBox1.SelectedIndex
            // themselves.
            SelectedPrecision = comboBox1.SelectedIndex;
            // The rerun handler still tests its own button's Checked state, so it only replots if
            // that button is checked.
            switch (this.thermocoupleSelected)
            {
                case 1: this.m_radioButton1_Click(sender, e);
                    break;

                case 2: this.m_radioButton2_Click(sender, e);
                    break;

                case 3: this.m_radioButton3_Click(sender, e);
                    break;

                case 4: this.m_radioButton4_Click(sender, e);
                    break;

                case 5: this.m_radioButton5_Click(sender, e);
                    break;

                case 6: this.m_radioButton6_Click(sender, e);
                    break;

                case 7: this.m_radioButton7_Click(sender, e);
                    break;

                case 8:this.m_radioButton8_Click(sender, e);
                    break;
            }
        }
        /// <summary>
        /// Public entry point that makes the control follow parameters.ThermocoupleType. It copies
        /// the type, checks the matching button, then asks for a click so that button's handler can
        /// recompute and replot.
        /// </summary>
        public void UpdateFormFromParams()
        {
            // Copied first, so the combo handler has a type to rerun even before any click handler
            // has run. For an unlisted value this copy holds that value until the K handler writes
            // 4.
            thermocoupleSelected = this.parameters.ThermocoupleType;
            // Values 1 to 8 map to m_radioButton1 to m_radioButton8 in order.
            switch (this.parameters.ThermocoupleType)
            {
                case 1:
                    // Checked is set before PerformClick because the handler does its work only
                    // while its own button is checked. Setting it also unchecks the other buttons
                    // in groupBox1.
                    m_radioButton1.Checked = true;
                    // Raises Click on the button, which reaches m_radioButton1_Click through the
                    // handler wired in the constructor.
                    m_radioButton1.PerformClick();
                    break;
                case 2:
                    m_radioButton2.Checked = true;
                    m_radioButton2.PerformClick();
                    break;
                case 3:
                    m_radioButton3.Checked = true;
                    m_radioButton3.PerformClick();
                    break;
                case 4:
                    m_radioButton4.Checked = true;
                    m_radioButton4.PerformClick();
                    break;
                case 5:
                    m_radioButton5.Checked = true;
                    m_radioButton5.PerformClick();
                    break;
                case 6:
                    m_radioButton6.Checked = true;
                    m_radioButton6.PerformClick();
                    break;
                case 7:
                    m_radioButton7.Checked = true;
                    m_radioButton7.PerformClick();
                    break;
                case 8:
                    m_radioButton8.Checked = true;
                    m_radioButton8.PerformClick();
                    break;
                // Any other stored value, such as 0, 9 or a negative number, falls back to the K
                // button. Its handler then writes 4 into both thermocoupleSelected and
                // parameters.ThermocoupleType.
                default:
                    m_radioButton4.Checked = true;
                    m_radioButton4.PerformClick();
                    break;
            }
        }
        #endregion


    }
}
