/*
 * Drives Form1 as a user would, through its exposed controls: Shown opens the window, the tests
 * set text boxes and click buttons, then compare the panes with expected project entries built by
 * Lines. Both tabs are checked for their starting values, their convert output, a radio button
 * that leaves both panes untouched, and the folder picker. The picker tests rely on
 * ClickAnswering, whose timer answers each modal window while the button's click is still blocked,
 * with PickFolder and Find walking the dialog's tree to a temporary folder. Every test disposes
 * the form it opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Unit1;
using Xunit;

/// <summary>
/// Each job of the window, run through Form1 as Program opens it and its real buttons.
/// </summary>
public class Form1Tests
{
    /// <summary>
    /// Returns a visible form that the caller owns and disposes with using.
    /// </summary>
    static Form1 Shown()
    {
        var form = new Form1();
        form.Show();
        // Lets queued window messages run so the form is created and laid out before a test reads
        // or clicks its controls.
        Application.DoEvents();
        return form;
    }

    static string Lines(params string[] lines)
    {
        // Ends every line with a newline, the last one too: Lines("a", "b") gives "a", newline,
        // "b", newline, which is the shape the panes are compared against.
        return string.Concat(lines.Select(line => line + Environment.NewLine));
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

    [Fact]
    public void VbConvert_WritesTheProjectEntriesAndTheirLinks()
    {
        using (var form = Shown())
        {
            form.TbPrjPathControl.Text = @"Lib\Ctl";
            form.TbUcNameControl.Text = "MyCtl";
            form.TbRealParentPathControl.Text = @"C:\src";
            // The same three inputs yield two panes: the left keeps paths relative to the project,
            // and the right puts the parent folder in front and adds a Link holding the relative
            // path.
            form.BtnConvertControl.PerformClick();

            Assert.Equal(Lines(
                "...",
                "<Compile Include=\"Lib\\Ctl\\MyCtl.Designer.vb\">",
                "  <DependentUpon>MyCtl.vb</DependentUpon>",
                "</Compile>",
                "<Compile Include=\"Lib\\Ctl\\MyCtl.vb\">",
                "  <SubType>UserControl</SubType>",
                "</Compile>",
                "...",
                "<EmbeddedResource Include=\"Lib\\Ctl\\MyCtl.resx\">",
                "  <DependentUpon>MyCtl.vb</DependentUpon>",
                "</EmbeddedResource>",
                "..."), form.TbSrcControl.Text);
            Assert.Equal(Lines(
                "...",
                "<Compile Include=\"C:\\src\\Lib\\Ctl\\MyCtl.Designer.vb\">",
                "  <DependentUpon>MyCtl.vb</DependentUpon>",
                "  <Link>Lib\\Ctl\\MyCtl.Designer.vb</Link>",
                "</Compile>",
                "<Compile Include=\"C:\\src\\Lib\\Ctl\\MyCtl.vb\">",
                "  <Link>Lib\\Ctl\\MyCtl.vb</Link>",
                "  <SubType>UserControl</SubType>",
                "</Compile>",
                "...",
                "<EmbeddedResource Include=\"C:\\src\\Lib\\Ctl\\MyCtl.resx\">",
                "  <DependentUpon>MyCtl.vb</DependentUpon>",
                "  <Link>Lib\\Ctl\\MyCtl.resx</Link>",
                "</EmbeddedResource>",
                "..."), form.TbTargetControl.Text);
        }
    }

    [Fact]
    public void WpfConvert_WritesTheProjectEntriesAndTheirLinks()
    {
        using (var form = Shown())
        {
            // Selects the second tab before its controls are used, as a user would.
            form.TabControl1Control.SelectedTab = form.TabPage2Control;
            form.WpfTbPrjPathControl.Text = @"Lib\Ctl";
            form.WpfTbUcNameControl.Text = "MyCtl";
            form.WpfTbRealParentPathControl.Text = @"C:\src";
            form.WpfBtnConvertControl.PerformClick();

            Assert.Equal(Lines(
                "...",
                "<Compile Include=\"Lib\\Ctl\\MyCtl.xaml.cs\" />",
                "...",
                "<Page Include=\"Lib\\Ctl\\MyCtl.xaml\">",
                "  <Generator>MSBuild:Compile</Generator>",
                "  <SubType>Designer</SubType>",
                "</Page>",
                "..."), form.WpfTbSrcControl.Text);
            Assert.Equal(Lines(
                "...",
                "<Compile Include=\"C:\\src\\Lib\\Ctl\\MyCtl.xaml.cs\">",
                "  <DependentUpon>MyCtl.xaml</DependentUpon>",
                "  <Link>Lib\\Ctl\\MyCtl.xaml.cs</Link>",
                "</Compile>",
                "...",
                "<Page Include=\"C:\\src\\Lib\\Ctl\\MyCtl.xaml\">",
                "  <Link>Lib\\Ctl\\MyCtl.xaml</Link>",
                "  <Generator>MSBuild:Compile</Generator>",
                "  <SubType>Designer</SubType>",
                "</Page>",
                "..."), form.WpfTbTargetControl.Text);
        }
    }

    [Fact]
    public void GuiModeX_LeavesBothPanesWithTheirEarlierText()
    {
        using (var form = Shown())
        {
            // Pairs each tab's page with its buttons and panes so one loop checks both tabs the
            // same way.
            var tabs = new[]
            {
                new { Page = form.TabPage1Control, Off = form.RadioButton2Control, Convert = form.BtnConvertControl, Src = form.TbSrcControl, Target = form.TbTargetControl },
                new { Page = form.TabPage2Control, Off = form.WpfRadioButton2Control, Convert = form.WpfBtnConvertControl, Src = form.WpfTbSrcControl, Target = form.WpfTbTargetControl },
            };
            foreach (var tab in tabs)
            {
                form.TabControl1Control.SelectedTab = tab.Page;
                // With the second radio button chosen, the click below must change neither pane,
                // so both panes get known text first.
                tab.Off.PerformClick();
                tab.Src.Text = "earlier left";
                tab.Target.Text = "earlier right";
                tab.Convert.PerformClick();

                Assert.Equal("earlier left", tab.Src.Text);
                Assert.Equal("earlier right", tab.Target.Text);
            }
        }
    }

    [Fact]
    public void FolderPicker_Ok_FillsThatTabsParentFolderOnly()
    {
        // Real, empty folders under the temp directory give the picker's tree an actual node to
        // select. The finally block removes them, and a non-recursive Delete only allows that
        // while they stay empty.
        string vbFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        string wpfFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        try
        {
            using (var form = Shown())
            {
                ClickAnswering(form.BtnOFDControl, dialog => PickFolder(dialog, vbFolder));
                Assert.Equal(vbFolder, form.TbRealParentPathControl.Text);
                // The other tab's folder must keep its default, which shows that each picker
                // writes only to its own tab.
                Assert.Equal(@"D:\2024_proj\WPF_ERP", form.WpfTbRealParentPathControl.Text);

                form.TabControl1Control.SelectedTab = form.TabPage2Control;
                ClickAnswering(form.WpfBtnOFDControl, dialog => PickFolder(dialog, wpfFolder));
                Assert.Equal(wpfFolder, form.WpfTbRealParentPathControl.Text);
                Assert.Equal(vbFolder, form.TbRealParentPathControl.Text);
            }
        }
        finally
        {
            Directory.Delete(vbFolder);
            Directory.Delete(wpfFolder);
        }
    }

    [Fact]
    public void FolderPicker_Cancel_KeepsTheParentFolder()
    {
        using (var form = Shown())
        {
            // Cancel opens a second modal window, a message, which the second answer closes with
            // OK. The parent folder then keeps its default.
            ClickAnswering(form.BtnOFDControl, dialog => Press(dialog, "Cancel"), message => Press(message, "OK"));
            Assert.Equal(@"D:\2024_proj", form.TbRealParentPathControl.Text);

            form.TabControl1Control.SelectedTab = form.TabPage2Control;
            ClickAnswering(form.WpfBtnOFDControl, dialog => Press(dialog, "Cancel"), message => Press(message, "OK"));
            Assert.Equal(@"D:\2024_proj\WPF_ERP", form.WpfTbRealParentPathControl.Text);
        }
    }

    /// <summary>
    /// Clicks the button while a timer hands each modal window that opens, in turn, to the next
    /// answer. A window that does not come, or is not closed, fails the test within seconds.
    /// </summary>
    static void ClickAnswering(Button button, params Action<Form>[] answers)
    {
        // These live outside the handler because the tick delegate closes over them and the
        // assertions read them after the click returns.
        int answered = 0;
        bool gaveUp = false;
        Form last = null;
        DateTime giveUp = DateTime.Now.AddSeconds(10);
        // A Windows Forms timer ticks on the UI thread, and a modal window's message loop keeps
        // pumping, so the ticks run while PerformClick below is still waiting for the window to
        // close.
        using (var timer = new Timer { Interval = 100 })
        {
            timer.Tick += delegate
            {
                if (DateTime.Now > giveUp)
                {
                    // Closes whatever is still open, and what opens after it, so the click returns.
                    gaveUp = true;
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        open.Close();
                    return;
                }
                // Skipping the window answered last keeps a dialog that is still closing from
                // being answered twice. The next answer waits for a different modal window, such
                // as the message after Cancel.
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != last);
                if (modal != null && answered < answers.Length)
                {
                    last = modal;
                    answers[answered++](modal);
                }
            };
            timer.Start();
            button.PerformClick();
        }
        Assert.False(gaveUp, "a window was left open");
        // Every answer must have been used: a dialog that never appeared leaves answered below the
        // count and fails here.
        Assert.Equal(answers.Length, answered);
    }

    static void Press(Form window, string text)
    {
        // Single throws if the window has no button with that text, or has more than one.
        window.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
    }

    static void PickFolder(Form dialog, string folder)
    {
        TreeView tree = dialog.Controls.OfType<TreeView>().Single();
        // Find returns null when no node matches, which leaves the tree without a selection when
        // OK is pressed.
        tree.SelectedNode = Find(tree.Nodes, folder);
        Press(dialog, "OK");
    }

    /// <summary>
    /// Opens the dialog's tree down to the folder: its nodes are tagged with their paths, and the
    /// places above the file system (Desktop, My Computer) with names ending in "://".
    /// </summary>
    static TreeNode Find(TreeNodeCollection nodes, string folder)
    {
        foreach (TreeNode node in nodes)
        {
            string tag = node.Tag as string ?? "";
            if (tag == folder)
                return node;
            // Desktop and My Computer are always expanded. Any other node is opened only when the
            // folder starts with its tag followed by a slash. The search recurses into an opened
            // node and goes on to the next sibling if nothing below it matches.
            if (tag == "Desktop://" || tag == "MyComputer://" || folder.StartsWith(tag.TrimEnd('/') + "/"))
            {
                // Expands before searching the children, so any children the dialog adds on
                // expanding are there to be searched.
                node.Expand();
                TreeNode found = Find(node.Nodes, folder);
                if (found != null)
                    return found;
            }
        }
        return null;
    }
}
