/*
 * A date-range dialog: the caller reads StartDate and EndDate, which join the date1 and date2
 * picker days with the hour and minute typed in four text boxes. The constructor seeds both
 * pickers from the current time through Translate.ToSQLDate, and the hour boxes from the parameter
 * service. Preset buttons overwrite the pickers with a month, a year, a week start, a day offset
 * or yesterday. EndDateVisible switches the form between range and single-date use. Enter confirms
 * with DialogResult.OK and Escape closes.
 */
using Welroria.Business.Convert;
using Welroria.Services;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welroria.Controls.DateControl
{
    public class ChooseDate : MetroForm
    {
        private IContainer components;
        private MetroButton metroTamam;
        private MetroLabel label2;
        private MetroLabel metroIslemTuru;
        private MetroDateTime date2;
        private MetroDateTime date1;
        /// <summary>
        /// metroSaat/metroDakika hold the start time and metroSaat2/metroDakika2 the end time, as
        /// text that the date properties parse on each read.
        /// </summary>
        private MetroTextBox metroDakika;
        private MetroTextBox metroSaat2;
        private MetroTextBox metroSaat;
        private MetroTextBox metroDakika2;
        private Panel panel1;
        private MetroButton metroButton1;
        private MetroButton metroButton2;
        private MetroButton metroButton3;
        private MetroButton metroButton4;
        private MetroTextBox txVade;
        private MetroButton metroButton5;

        public ChooseDate()
        {
            InitializeComponent();
            // The end hour is one less than the start hour. For example, 8 gives a start of 8 and
            // an end of 7. A value of 0 leaves the end hour at its designer value 23 rather than
            // -1.
            int valueToSet = AppServices.ParametreService.MesaiBaslangicSaat;
            metroSaat.Text = valueToSet.ToString();
            if (valueToSet != 0)
                metroSaat2.Text = (valueToSet - 1).ToString();

            this.date1.Value = Translate.ToSQLDate(DateTime.Now, true);
            this.date2.Value = Translate.ToSQLDate(DateTime.Now, false);
        }

        public DateTime StartDate
        {
            get
            {
                // If either box does not parse, the parse stops there. Values already read are
                // kept and the rest stay 0. An hour above 23 is not rejected, so TimeSpan carries
                // it into the next day.
                int hh = 00;
                int mm = 00;
                int ss = 00;
                try
                {
                    hh = Convert.ToInt32(this.metroSaat.Text);
                    mm = Convert.ToInt32(this.metroDakika.Text);
                }
                catch { }

                // Only the picker's day is used, so any time part stored by the setter is dropped
                // on read.
                DateTime dt = this.date1.Value.Date;
                return dt.Add(new TimeSpan(hh, mm, ss));
            }
            set
            {
                // A year of 1 means default(DateTime), so an unset value leaves the picker as it
                // is.
                if (value.Year != 1)
                {
                    this.date1.Value = value;
                }

            }
        }

        public DateTime EndDate
        {
            get
            {
                // The fallback is the last second of the day when the boxes do not parse.
                int hh = 23;
                int mm = 59;
                int ss = 59;
                try
                {
                    hh = Convert.ToInt32(this.metroSaat2.Text);
                    mm = Convert.ToInt32(this.metroDakika2.Text);
                }
                catch { }
                DateTime dt = this.date2.Value.Date;
                DateTime ddt = dt.Add(new TimeSpan(hh, mm, ss));
                // Adding 999 ms makes the range inclusive. For example, 23:59:59 becomes
                // 23:59:59.999.
                return ddt.AddMilliseconds(999);
            }
            set
            {
                if (value.Year != 1)
                {
                    this.date2.Value = value;
                }
            }
        }

        /// <summary>
        /// When false, the end picker and its label are hidden and date1 docks to the top. Only the
        /// day-offset button stays enabled. metroButton5 is not toggled here and still sets date2.
        /// </summary>
        public bool EndDateVisible
        {
            set
            {
                this.date2.Visible = value;
                this.label2.Visible = this.date2.Visible;
                if (value == false)
                {
                    this.metroIslemTuru.Visible = false;
                    this.date1.Dock = DockStyle.Top;
                }
                this.metroButton1.Enabled = value;
                this.metroButton2.Enabled = value;
                this.metroButton4.Enabled = value;
                this.metroButton3.Enabled = !value;
            }
        }

        /// <summary>
        /// On Enter, the form closes through btnOK_Click, but the key still goes on to the base
        /// handling. Escape closes without setting DialogResult and consumes the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                this.btnOK_Click(this, null);
            }
            else if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void date1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.date2.Focus();
            }
            if (e.KeyData == Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.No;
                this.Close();
            }
        }

        private void date2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            if (e.KeyData == Keys.Escape)
            {
                this.date1.Focus();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        private void metroButton1_Click(object sender, EventArgs e)
        {
            DateTime aySonu;
            string aySonuYaz =
                "01-{0}-{1} 00:00:00";
            // The day-first string is parsed with the current culture. For a date1 in December of
            // year Y, the start is 1 December Y. The next month is 1 January Y+1, and the end is
            // one day earlier, 31 December Y.
            DateTime ayAraligi =
                Convert.ToDateTime(
                    string.Format(aySonuYaz, this.date1.Value.Month, this.date1.Value.Year));
            string ayAraligi2Yaz =
                "01-{0}-{1} 00:00:00";
            DateTime ayAraligi2 =
                Convert.ToDateTime(
                    string.Format(ayAraligi2Yaz,
                    (this.date1.Value.Month != 12 ? this.date1.Value.Month + 1 : 1),
                    (this.date1.Value.Month != 12 ? this.date1.Value.Year : this.date1.Value.Year + 1)));

            ayAraligi2 = ayAraligi2.Date;
            aySonu = ayAraligi2.AddDays(-1);

            this.date1.Value = ayAraligi;
            this.date2.Value = aySonu;
        }

        private void metroButton4_Click(object sender, EventArgs e)
        {
            DateTime yearLastDay;
            string yearLastDayYaz =
                "01-01-{0} 00:00:00";
            // The range runs from 1 January of date1's year to the day before 1 January of the
            // next year, which is 31 December.
            DateTime firstDay =
                Convert.ToDateTime(
                    string.Format(yearLastDayYaz, this.date1.Value.Year));
            string firstDayYaz =
                "01-01-{0} 00:00:00";
            DateTime yearFirstDay =
                Convert.ToDateTime(
                    string.Format(firstDayYaz,
                    (this.date1.Value.Year + 1)));

            yearFirstDay = yearFirstDay.Date;
            yearLastDay = yearFirstDay.AddDays(-1);

            this.date1.Value = firstDay;
            this.date2.Value = yearLastDay;
        }


        /// <summary>
        /// DayOfWeek numbers Sunday as 0. Sunday therefore steps back 6 days, while any other day
        /// steps back day-1. For example, Wednesday (3) moves back 2 days to Monday. The time of
        /// day from Now is kept, but StartDate ignores it.
        /// </summary>
        private static DateTime GetFirstWeekDay()
        {
            DateTime result = DateTime.Now;
            int day = (int)result.DayOfWeek;
            if (day == 0)
            {
                result = result.AddDays(-6).Add(new TimeSpan(0, 0, 0));
            }
            else
            {
                result = result.AddDays(
                    1 - day);
            }

            return result;
        }


        private void metroButton2_Click(object sender, EventArgs e)
        {
            // Only the start moves. date2 keeps whatever end it had.
            DateTime firstDay = GetFirstWeekDay();
            this.date1.Value = firstDay;
        }

        private void metroButton3_Click(object sender, EventArgs e)
        {
            int valueTake = 0;
            // Text that does not parse leaves date1 unchanged. A negative number counts back from
            // today. The default 30 gives today plus 30 days.
            if (Int32.TryParse(txVade.Text, out valueTake))
            {
                this.date1.Value = DateTime.Now.Date.AddDays(valueTake);
            }
        }

        private void metroButton5_Click(object sender, EventArgs e)
        {
            // Both pickers get the same day, so the range is yesterday from the start time to the
            // end time.
            DateTime yestarday = DateTime.Now.Date.AddDays(-1);
            this.date1.Value = yestarday;
            this.date2.Value = yestarday;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the Click events of metroTamam and the five preset buttons are wired here. The hour
        /// boxes start at 00 and 23 before the constructor overwrites them, and txVade starts at
        /// 30.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChooseDate));
            this.metroTamam = new MetroButton();
            this.label2 = new MetroLabel();
            this.metroIslemTuru = new MetroLabel();
            this.date2 = new MetroDateTime();
            this.date1 = new MetroDateTime();
            this.metroDakika = new MetroTextBox();
            this.metroSaat2 = new MetroTextBox();
            this.metroSaat = new MetroTextBox();
            this.metroDakika2 = new MetroTextBox();
            this.panel1 = new Panel();
            this.metroButton1 = new MetroButton();
            this.metroButton2 = new MetroButton();
            this.metroButton3 = new MetroButton();
            this.metroButton4 = new MetroButton();
            this.txVade = new MetroTextBox();
            this.metroButton5 = new MetroButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroTamam
            // 
            this.metroTamam.AccessibleName = "";
            this.metroTamam.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.metroTamam.BackColor = Color.White;
            this.metroTamam.FontSizeW = 0F;
            this.metroTamam.ForeColor = Color.White;
            this.metroTamam.Location = new Point(404, 141);
            this.metroTamam.Name = "metroTamam";
            this.metroTamam.Size = new Size(138, 55);
            this.metroTamam.TabIndex = 29;
            this.metroTamam.TabStop = false;
            this.metroTamam.Tag = "F5";
            this.metroTamam.Text = "ENTER : TAMAM";
            this.metroTamam.UseCustomBackColor = true;
            this.metroTamam.UseSelectable = true;
            this.metroTamam.Click += new EventHandler(this.btnOK_Click);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = "NULL";
            this.label2.FontSize = MetroLabelSize.Custom;
            this.label2.FontSizeW = 18F;
            this.label2.Location = new Point(5, 46);
            this.label2.Name = "label2";
            this.label2.Size = new Size(145, 32);
            this.label2.TabIndex = 100;
            this.label2.Text = "Bitiş Tarihi : ";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // metroIslemTuru
            // 
            this.metroIslemTuru.AccessibleDescription = "NULL";
            this.metroIslemTuru.FontSize = MetroLabelSize.Custom;
            this.metroIslemTuru.FontSizeW = 18F;
            this.metroIslemTuru.Location = new Point(5, 5);
            this.metroIslemTuru.Name = "metroIslemTuru";
            this.metroIslemTuru.Size = new Size(145, 32);
            this.metroIslemTuru.TabIndex = 100;
            this.metroIslemTuru.Text = "Başlangıç Tarihi : ";
            this.metroIslemTuru.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // date2
            // 
            this.date2.FontSize = MetroDateTimeSize.Tall;
            this.date2.Location = new Point(154, 43);
            this.date2.MinimumSize = new Size(0, 35);
            this.date2.Name = "date2";
            this.date2.Size = new Size(307, 35);
            this.date2.TabIndex = 24;
            // 
            // date1
            // 
            this.date1.FontSize = MetroDateTimeSize.Tall;
            this.date1.Location = new Point(154, 2);
            this.date1.MinimumSize = new Size(0, 35);
            this.date1.Name = "date1";
            this.date1.Size = new Size(307, 35);
            this.date1.TabIndex = 23;
            // 
            // metroDakika
            // 
            this.metroDakika.CustomButton.Image = null;
            this.metroDakika.CustomButton.Location = new Point(-2, 2);
            this.metroDakika.CustomButton.Name = "";
            this.metroDakika.CustomButton.Size = new Size(25, 25);
            this.metroDakika.CustomButton.Style = MetroColorStyle.Blue;
            this.metroDakika.CustomButton.TabIndex = 1;
            this.metroDakika.CustomButton.Theme = MetroThemeStyle.Light;
            this.metroDakika.CustomButton.UseSelectable = true;
            this.metroDakika.CustomButton.Visible = false;
            this.metroDakika.FontSize = MetroTextBoxSize.Tall;
            this.metroDakika.Lines = new string[] { "00" };
            this.metroDakika.Location = new Point(518, 57);
            this.metroDakika.MaxLength = 32767;
            this.metroDakika.Name = "metroDakika";
            this.metroDakika.PasswordChar = '\0';
            this.metroDakika.ScrollBars = ScrollBars.None;
            this.metroDakika.SelectedText = "";
            this.metroDakika.SelectionLength = 0;
            this.metroDakika.SelectionStart = 0;
            this.metroDakika.ShortcutsEnabled = true;
            this.metroDakika.Size = new Size(26, 30);
            this.metroDakika.TabIndex = 31;
            this.metroDakika.Text = "00";
            this.metroDakika.UseSelectable = true;
            this.metroDakika.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.metroDakika.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            // 
            // metroSaat2
            // 
            this.metroSaat2.CustomButton.Image = null;
            this.metroSaat2.CustomButton.Location = new Point(-2, 2);
            this.metroSaat2.CustomButton.Name = "";
            this.metroSaat2.CustomButton.Size = new Size(25, 25);
            this.metroSaat2.CustomButton.Style = MetroColorStyle.Blue;
            this.metroSaat2.CustomButton.TabIndex = 1;
            this.metroSaat2.CustomButton.Theme = MetroThemeStyle.Light;
            this.metroSaat2.CustomButton.UseSelectable = true;
            this.metroSaat2.CustomButton.Visible = false;
            this.metroSaat2.FontSize = MetroTextBoxSize.Tall;
            this.metroSaat2.Lines = new string[] { "23" };
            this.metroSaat2.Location = new Point(489, 97);
            this.metroSaat2.MaxLength = 32767;
            this.metroSaat2.Name = "metroSaat2";
            this.metroSaat2.PasswordChar = '\0';
            this.metroSaat2.ScrollBars = ScrollBars.None;
            this.metroSaat2.SelectedText = "";
            this.metroSaat2.SelectionLength = 0;
            this.metroSaat2.SelectionStart = 0;
            this.metroSaat2.ShortcutsEnabled = false;
            this.metroSaat2.Size = new Size(26, 30);
            this.metroSaat2.TabIndex = 32;
            this.metroSaat2.Text = "23";
            this.metroSaat2.UseSelectable = true;
            this.metroSaat2.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.metroSaat2.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            // 
            // metroSaat
            // 
            this.metroSaat.CustomButton.Image = null;
            this.metroSaat.CustomButton.Location = new Point(-2, 2);
            this.metroSaat.CustomButton.Name = "";
            this.metroSaat.CustomButton.Size = new Size(25, 25);
            this.metroSaat.CustomButton.Style = MetroColorStyle.Blue;
            this.metroSaat.CustomButton.TabIndex = 1;
            this.metroSaat.CustomButton.Theme = MetroThemeStyle.Light;
            this.metroSaat.CustomButton.UseSelectable = true;
            this.metroSaat.CustomButton.Visible = false;
            this.metroSaat.FontSize = MetroTextBoxSize.Tall;
            this.metroSaat.Lines = new string[] { "00" };
            this.metroSaat.Location = new Point(489, 57);
            this.metroSaat.MaxLength = 32767;
            this.metroSaat.Name = "metroSaat";
            this.metroSaat.PasswordChar = '\0';
            this.metroSaat.ScrollBars = ScrollBars.None;
            this.metroSaat.SelectedText = "";
            this.metroSaat.SelectionLength = 0;
            this.metroSaat.SelectionStart = 0;
            this.metroSaat.ShortcutsEnabled = true;
            this.metroSaat.Size = new Size(26, 30);
            this.metroSaat.TabIndex = 30;
            this.metroSaat.Text = "00";
            this.metroSaat.UseSelectable = true;
            this.metroSaat.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.metroSaat.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            // 
            // metroDakika2
            // 
            this.metroDakika2.CustomButton.Image = null;
            this.metroDakika2.CustomButton.Location = new Point(-2, 2);
            this.metroDakika2.CustomButton.Name = "";
            this.metroDakika2.CustomButton.Size = new Size(25, 25);
            this.metroDakika2.CustomButton.Style = MetroColorStyle.Blue;
            this.metroDakika2.CustomButton.TabIndex = 1;
            this.metroDakika2.CustomButton.Theme = MetroThemeStyle.Light;
            this.metroDakika2.CustomButton.UseSelectable = true;
            this.metroDakika2.CustomButton.Visible = false;
            this.metroDakika2.FontSize = MetroTextBoxSize.Tall;
            this.metroDakika2.Lines = new string[] { "59" };
            this.metroDakika2.Location = new Point(518, 97);
            this.metroDakika2.MaxLength = 32767;
            this.metroDakika2.Name = "metroDakika2";
            this.metroDakika2.PasswordChar = '\0';
            this.metroDakika2.ScrollBars = ScrollBars.None;
            this.metroDakika2.SelectedText = "";
            this.metroDakika2.SelectionLength = 0;
            this.metroDakika2.SelectionStart = 0;
            this.metroDakika2.ShortcutsEnabled = true;
            this.metroDakika2.Size = new Size(26, 30);
            this.metroDakika2.TabIndex = 33;
            this.metroDakika2.Text = "59";
            this.metroDakika2.UseSelectable = true;
            this.metroDakika2.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.metroDakika2.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.date1);
            this.panel1.Controls.Add(this.date2);
            this.panel1.Controls.Add(this.metroIslemTuru);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new Point(15, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(468, 78);
            this.panel1.TabIndex = 101;
            // 
            // metroButton1
            // 
            this.metroButton1.AccessibleName = "";
            this.metroButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.metroButton1.BackColor = Color.White;
            this.metroButton1.FontSizeW = 0F;
            this.metroButton1.ForeColor = Color.White;
            this.metroButton1.Location = new Point(15, 141);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new Size(104, 27);
            this.metroButton1.TabIndex = 28;
            this.metroButton1.TabStop = false;
            this.metroButton1.Tag = "F5";
            this.metroButton1.Text = "Aylık";
            this.metroButton1.UseCustomBackColor = true;
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new EventHandler(this.metroButton1_Click);
            // 
            // metroButton2
            // 
            this.metroButton2.AccessibleName = "";
            this.metroButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.metroButton2.BackColor = Color.White;
            this.metroButton2.FontSizeW = 0F;
            this.metroButton2.ForeColor = Color.White;
            this.metroButton2.Location = new Point(125, 141);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new Size(104, 27);
            this.metroButton2.TabIndex = 28;
            this.metroButton2.TabStop = false;
            this.metroButton2.Tag = "F5";
            this.metroButton2.Text = "Haftalık";
            this.metroButton2.UseCustomBackColor = true;
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new EventHandler(this.metroButton2_Click);
            // 
            // metroButton3
            // 
            this.metroButton3.AccessibleName = "";
            this.metroButton3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.metroButton3.BackColor = Color.White;
            this.metroButton3.FontSizeW = 0F;
            this.metroButton3.ForeColor = Color.White;
            this.metroButton3.Location = new Point(276, 171);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new Size(60, 30);
            this.metroButton3.TabIndex = 28;
            this.metroButton3.TabStop = false;
            this.metroButton3.Tag = "F5";
            this.metroButton3.Text = "Günlük";
            this.metroButton3.UseCustomBackColor = true;
            this.metroButton3.UseSelectable = true;
            this.metroButton3.Click += new EventHandler(this.metroButton3_Click);
            // 
            // metroButton4
            // 
            this.metroButton4.AccessibleName = "";
            this.metroButton4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.metroButton4.BackColor = Color.White;
            this.metroButton4.FontSizeW = 0F;
            this.metroButton4.ForeColor = Color.White;
            this.metroButton4.Location = new Point(15, 174);
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.Size = new Size(104, 27);
            this.metroButton4.TabIndex = 28;
            this.metroButton4.TabStop = false;
            this.metroButton4.Tag = "F5";
            this.metroButton4.Text = "Yıllık";
            this.metroButton4.UseCustomBackColor = true;
            this.metroButton4.UseSelectable = true;
            this.metroButton4.Click += new EventHandler(this.metroButton4_Click);
            // 
            // txVade
            // 
            this.txVade.CustomButton.Image = null;
            this.txVade.CustomButton.Location = new Point(18, 2);
            this.txVade.CustomButton.Name = "";
            this.txVade.CustomButton.Size = new Size(25, 25);
            this.txVade.CustomButton.Style = MetroColorStyle.Blue;
            this.txVade.CustomButton.TabIndex = 1;
            this.txVade.CustomButton.Theme = MetroThemeStyle.Light;
            this.txVade.CustomButton.UseSelectable = true;
            this.txVade.CustomButton.Visible = false;
            this.txVade.FontSize = MetroTextBoxSize.Tall;
            this.txVade.Lines = new string[] { "30" };
            this.txVade.Location = new Point(232, 171);
            this.txVade.MaxLength = 32767;
            this.txVade.Name = "txVade";
            this.txVade.PasswordChar = '\0';
            this.txVade.ScrollBars = ScrollBars.None;
            this.txVade.SelectedText = "";
            this.txVade.SelectionLength = 0;
            this.txVade.SelectionStart = 0;
            this.txVade.ShortcutsEnabled = true;
            this.txVade.Size = new Size(46, 30);
            this.txVade.TabIndex = 102;
            this.txVade.Text = "30";
            this.txVade.TextAlign = HorizontalAlignment.Right;
            this.txVade.UseSelectable = true;
            this.txVade.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.txVade.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            // 
            // metroButton5
            // 
            this.metroButton5.AccessibleName = "";
            this.metroButton5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.metroButton5.BackColor = Color.White;
            this.metroButton5.FontSizeW = 0F;
            this.metroButton5.ForeColor = Color.White;
            this.metroButton5.Location = new Point(125, 174);
            this.metroButton5.Name = "metroButton5";
            this.metroButton5.Size = new Size(104, 27);
            this.metroButton5.TabIndex = 28;
            this.metroButton5.TabStop = false;
            this.metroButton5.Tag = "F5";
            this.metroButton5.Text = "Dün";
            this.metroButton5.UseCustomBackColor = true;
            this.metroButton5.UseSelectable = true;
            this.metroButton5.Click += new EventHandler(this.metroButton5_Click);
            // 
            // ChooseDate
            // 
            this.AccessibleName = "Ekran_ChooseDate";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(552, 206);
            this.Controls.Add(this.txVade);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroDakika2);
            this.Controls.Add(this.metroSaat2);
            this.Controls.Add(this.metroDakika);
            this.Controls.Add(this.metroSaat);
            this.Controls.Add(this.metroButton4);
            this.Controls.Add(this.metroButton3);
            this.Controls.Add(this.metroButton5);
            this.Controls.Add(this.metroButton2);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.metroTamam);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "ChooseDate";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "Tarih Seç";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
