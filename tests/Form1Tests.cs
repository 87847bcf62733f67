using System;
using System.Windows.Forms;
using Unit1;
using Xunit;

/// <summary>
/// Each job of the window, run through Form1 as Program opens it and its real buttons.
/// </summary>
public class Form1Tests
{
    static Form1 Shown()
    {
        var form = new Form1();
        form.Show();
        Application.DoEvents();
        return form;
    }

    [Fact]
    public void Start_OpensBothTabsWithTheirDefaults()
    {
        using (var form = Shown())
        {
            Assert.Equal(2, form.TabControl1Control.TabPages.Count);
            Assert.Equal(@"DRATATRA_LIB2\DRATATRA_CTL2", form.TbPrjPathControl.Text);
            Assert.Equal("use_Calendar", form.TbUcNameControl.Text);
            Assert.Equal(@"D:\2024_proj", form.TbRealParentPathControl.Text);
            Assert.Equal(@"WPF_LIB\WPF_CTL", form.WpfTbPrjPathControl.Text);
            Assert.Equal("use_Calendar", form.WpfTbUcNameControl.Text);
            Assert.Equal(@"D:\2024_proj\WPF_ERP", form.WpfTbRealParentPathControl.Text);
        }
    }
}
