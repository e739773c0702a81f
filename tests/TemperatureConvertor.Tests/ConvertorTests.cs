/*
 * Checks the convertors three ways. The main form converts one typed value, and every pair of
 * scales is tried on water's freezing and boiling points. A scale value outside the enum must be
 * rejected.
 */
using System;
using System.Windows.Forms;
using Xunit;

// The forms and Factory.ProxySettings are shared by the tests, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TemperatureConvertor.Tests
{
    public class ConvertorTests
    {
        // Water's freezing and boiling points on each scale, in the order of TemperatureType.
        static readonly double[] Freezing = { 273.15, 0, 32, 491.67, 150, 0, 0, 7.5 };
        static readonly double[] Boiling = { 373.15, 100, 212, 671.67, 0, 33, 80, 60 };

        [Fact]
        public void MainFormShowsTheConvertedValue()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                form.Controls["valueTextBox"].Text = "37";
                ((ComboBox)form.Controls["fromComboBox"]).SelectedItem = TemperatureType.Celsius;
                ((ComboBox)form.Controls["toComboBox"]).SelectedItem = TemperatureType.Kelvin;
                ((Button)form.Controls["convertButton"]).PerformClick();
                // 37 plus 273.15 gives 310.15. The comparison is of text, so it relies on the
                // current culture writing a point as the decimal separator.
                Assert.Equal("310.15", form.Controls["resultLabel"].Text);
            }
        }

        [Fact]
        public void EachConvertorGivesFreezingAndBoilingPointsOnEachScale()
        {
            // There are sixty-four pairs, each scale to itself included, and the bound 8 matches
            // the enum's member count.
            for (int from = 0; from < 8; from++)
            {
                for (int to = 0; to < 8; to++)
                {
                    ITemperatureConvertor convertor = MainForm.Convertors[from];
                    // Precision 9 rounds both values to nine decimals, which absorbs
                    // floating-point error from factors such as 5 / 9.
                    Assert.Equal(Freezing[to], convertor.ConvertTo(Freezing[from], (TemperatureType)to), 9);
                    Assert.Equal(Boiling[to], convertor.ConvertTo(Boiling[from], (TemperatureType)to), 9);
                }
            }
        }

        [Fact]
        public void EachConvertorRejectsATypeOutsideTheEight()
        {
            foreach (ITemperatureConvertor convertor in MainForm.Convertors)
                Assert.Throws<ArgumentException>(() => convertor.ConvertTo(0, (TemperatureType)8));
        }
    }
}
