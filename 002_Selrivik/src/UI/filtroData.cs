/*
 * A user control for picking a date range with a start picker (da) and an end picker (a). Preset
 * buttons fill both pickers with the most recent season that has already begun, and the +/-
 * buttons shift both pickers by a year. Confirming raises DataScelta with both values and then
 * disposes the control. The close image disposes it without raising anything.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Selrivik.Stringhe;
using Selrivik.Entity;
using DbManager;
using Selrivik.DataAccess;
using Selrivik.Properties;
using VistaButtonTest;

namespace Selrivik.UI
{
    public partial class filtroData : UserControl
    {
        /// <summary>
        /// Handlers receive the start date first and the end date second, read straight from the
        /// pickers.
        /// </summary>
        public delegate void DataSceltaHandle(DateTime da, DateTime a);
        public event DataSceltaHandle DataScelta;
        /// <summary>
        /// DateTime.MinValue means "no date" and leaves that picker at its own default value.
        /// </summary>
        public filtroData(DateTime dataInizioDati, DateTime dataFineDati)
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the labels and buttons exist only then, so
            // the localized texts replace the designer ones.
            TestiUI();
            if (dataInizioDati != DateTime.MinValue)
                daDateTimePicker.Value = dataInizioDati;
            if (dataFineDati != DateTime.MinValue)
                aDateTimePicker.Value = dataFineDati;
        }

        public void TestiUI()
        {
            label3.Text = Testi.AData;
            label2.Text = Testi.DaData;
            label1.Text = Testi.Anno;
            primaveraButton.ButtonText = Testi.Primavera;
            invernoButton.ButtonText = Testi.Inverno;
            autunnoButton.ButtonText = Testi.Autunno;
            esteateButton.ButtonText = Testi.Estate;
            confermaButton.ButtonText = Testi.Ok;
        }

        private void aggAnnoButton_Click(object sender, EventArgs e)
        {
            // AddYears moves 29 February to 28 February when the target year is not a leap year.
            daDateTimePicker.Value = daDateTimePicker.Value.AddYears(1);
            aDateTimePicker.Value = aDateTimePicker.Value.AddYears(1);
        }

        private void togliAnnoButton_Click(object sender, EventArgs e)
        {
            daDateTimePicker.Value = daDateTimePicker.Value.AddYears(-1);
            aDateTimePicker.Value = aDateTimePicker.Value.AddYears(-1);
        }

        private void esteateButton_Click(object sender, EventArgs e)
        {
            int anno = DateTime.Now.Year;
            // If today is before this year's 22 June, last year's summer is used; on 10 May 2024
            // this gives 22 Jun 2023 to 22 Sep 2023.
            if (DateTime.Now.Date < new DateTime(anno, 6, 22))
                anno = anno - 1;
            daDateTimePicker.Value = new DateTime(anno, 6, 22);
            aDateTimePicker.Value = new DateTime(anno, 9, 22);
        }

        private void autunnoButton_Click(object sender, EventArgs e)
        {
            int anno = DateTime.Now.Year;
            if (DateTime.Now.Date < new DateTime(anno, 9, 23))
                anno = anno - 1;
            daDateTimePicker.Value = new DateTime(anno, 9, 23);
            aDateTimePicker.Value = new DateTime(anno, 12, 21);
        }

        private void invernoButton_Click(object sender, EventArgs e)
        {
            int anno = DateTime.Now.Year;
            // Winter runs into the next year. On 5 Feb 2024, today is before 21 Dec 2024, so anno
            // becomes 2023 and the range is 21 Dec 2023 to 20 Mar 2024.
            if (DateTime.Now.Date < new DateTime(anno, 12, 21))
                anno = anno - 1;
            daDateTimePicker.Value = new DateTime(anno, 12, 21);
            aDateTimePicker.Value = new DateTime(anno + 1, 3, 20);
        }

        private void primaveraButton_Click(object sender, EventArgs e)
        {
            int anno = DateTime.Now.Year;
            if (DateTime.Now.Date < new DateTime(anno, 3, 21))
                anno = anno - 1;
            daDateTimePicker.Value = new DateTime(anno, 3, 21);
            aDateTimePicker.Value = new DateTime(anno, 6, 21);
        }

        private void closePictureBox_Click(object sender, EventArgs e)
        {
            // Closes the control without notifying DataScelta subscribers.
            Dispose();
        }

        private void confermaButton_Click(object sender, EventArgs e)
        {
            // The null check covers the case with no subscriber. Disposal happens only after
            // handlers have run, so they see the live picker values.
            if (DataScelta != null)
                DataScelta(daDateTimePicker.Value, aDateTimePicker.Value);
            Dispose();
        }
    }
}
