/*
 * Opens a new PSstart window for each test and reaches its private controls by reflection. It then
 * drives the window through button and menu clicks, list selections, and modal dialogs that a
 * timer answers. Assertions check the generated script text, control visibility, menu check marks
 * and written files. Launched programs are observed by setting STANDIN_OUTPUT, then polling the
 * file it names. The WMI data comes from the repository file beside the assembly unless one test
 * points WMI_REPOSITORY elsewhere and rebuilds the window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PowerShellScriptOMatic.Tests
{
    // Drives the real main window as a user would: its controls are clicked, its lists picked and
    // its dialogs answered. Run with stubs/ on PATH, as the README says.
    public class PSstartTests : IDisposable
    {
        /// <summary>
        /// Expected texts join lines with the platform newline, so they compare equal to what the
        /// form writes on the same platform.
        /// </summary>
        static readonly string NL = Environment.NewLine;
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts on a fresh window; the
        /// repository test replaces this field, and Dispose then disposes the replacement.
        /// </summary>
        PSstart form = new PSstart();
        // One folder for the run, kept: Mono's file dialogs open in the last folder they used.
        static readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public PSstartTests()
        {
            // Visible reads false for every control of a hidden form, so the window is shown
            // before any test asserts on visibility.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        T Get<T>(string name)
        {
            // A misspelled name makes GetField return null, so GetValue throws; a wrong T fails
            // the cast instead.
            return (T)typeof(PSstart).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Click(string name)
        {
            object control = Get<object>(name);
            // Any control that is neither a Button nor a ToolStripItem fails the cast in the else
            // branch.
            if (control is Button) ((Button)control).PerformClick();
            else ((ToolStripItem)control).PerformClick();
        }

        string Script { get { return Get<TextBox>("tb_scriptTxt").Text; } }

        void Pick(string nameSpace, string className)
        {
            // The namespace goes first because picking it refills the class list that the second
            // line selects from.
            Get<ComboBox>("cb_wmiNS").SelectedItem = nameSpace;
            Get<ComboBox>("cb_wmiClass").SelectedItem = className;
        }

        static string[] Items(ComboBox box)
        {
            // Throws if the list holds anything other than strings.
            return box.Items.Cast<string>().ToArray();
        }

        // Answers the next modal dialog once it is open: fill is run on it, then its button is clicked.
        static void Answer(Action<Form> fill, string button)
        {
            // Must be called before the click that opens the dialog: ShowDialog blocks the test
            // inside a nested message loop, and only this timer's ticks, which run on the UI
            // thread within that loop, can still act. It checks for a dialog every 200 ms.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The main window is shown modeless, so only an open dialog matches here.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                // The timer is disposed before the dialog is answered, so later ticks cannot touch
                // this dialog or the next one.
                timer.Dispose();
                fill(dialog);
                dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            };
            timer.Start();
        }

        static void AnswerFile(string path, string button)
        {
            Answer(d =>
            {
                // Mono's file dialog gives the name box no label of its own, so the box is found
                // as the combo box that sits on the same row as the "File name:" label.
                Label label = d.Controls.OfType<Label>().First(l => l.Text == "File name:");
                d.Controls.OfType<ComboBox>().First(c => c.Top == label.Top).Text = path;
            }, button);
        }

        // What the Powershell.exe or Notepad.exe stand-in printed, once it holds the expected text.
        string StandIn(Action start, string expected)
        {
            // Each call uses a new random file name, so output from an earlier launch can never
            // satisfy this wait; the variable is set before start because a child process inherits
            // the environment it is launched with.
            string output = Path.Combine(dir, Path.GetRandomFileName());
            Environment.SetEnvironmentVariable("STANDIN_OUTPUT", output);
            start();
            // Waits at most 100 × 100 ms, about 10 seconds, and stops early once the file holds
            // the expected text.
            for (int i = 0; i < 100 && !(File.Exists(output) && File.ReadAllText(output).Contains(expected)); i++)
                Thread.Sleep(100);
            // Cleared again so that later launches in other tests do not write to this file.
            Environment.SetEnvironmentVariable("STANDIN_OUTPUT", null);
            return File.Exists(output) ? File.ReadAllText(output) : "";
        }

        /// <summary>
        /// The expected names come from the repository file beside the assembly, since
        /// WMI_REPOSITORY is unset here.
        /// </summary>
        [Fact]
        public void Start_FillsNamespaceListFromWmi()
        {
            Assert.Equal(new[] { @"root\cimv2", @"root\cimv2\ms_409", @"root\default" }, Items(Get<ComboBox>("cb_wmiNS")));
        }

        [Fact]
        public void PickingNamespace_ListsAndCountsItsDynamicAndStaticClasses()
        {
            Get<ComboBox>("cb_wmiNS").SelectedItem = @"root\cimv2";

            Assert.Equal(new[] { "__Win32Provider", "Win32_BIOS", "Win32_ComputerSystem", "Win32_LogicalDisk", "Win32_OperatingSystem",
                                 "Win32_Process", "Win32_Service", "Win32_TSGeneralSetting", "Win32_WMISetting" },
                         Items(Get<ComboBox>("cb_wmiClass")));
            // The count label shows the number of listed classes, 9 for the default repository
            // file.
            Assert.Equal("9", Get<Label>("lbl_ClassCount").Text);
            Assert.True(Get<Label>("lbl_ClassCount").Visible);
        }

        [Fact]
        public void OwnRepository_ChangesNamespacesClassesCountAndProperties_ClassWithBothQualifiersOnce()
        {
            // Worked case: Both_Class carries both dynamic and static but must be listed once;
            // Plain_Class is only abstract and is left out, so the count is 1. The namespace list
            // holds root\test although no line names it directly, but not root itself.
            string repository = Path.Combine(dir, "repository.txt");
            File.WriteAllText(repository, @"root\test\deep | Both_Class | dynamic, static | Alpha, Beta" + NL +
                                          @"root\test\deep | Plain_Class | abstract | Gamma" + NL +
                                          @"root\other | Static_Class | static | Delta" + NL);
            Environment.SetEnvironmentVariable("WMI_REPOSITORY", repository);
            try
            {
                // The window reads the namespaces when it is made, so it must be rebuilt after the
                // variable changes; the old one is disposed first because Dispose only reaches the
                // current field.
                form.Dispose();
                form = new PSstart();
                form.Show();
                Assert.Equal(new[] { @"root\other", @"root\test", @"root\test\deep" }, Items(Get<ComboBox>("cb_wmiNS")));

                // The properties box is opened before the pick so that the pick fills it.
                Click("displayClassPropertiesToolStripMenuItem");
                Pick(@"root\test\deep", "Both_Class");
                Assert.Equal(new[] { "Both_Class" }, Items(Get<ComboBox>("cb_wmiClass")));
                Assert.Equal("1", Get<Label>("lbl_ClassCount").Text);
                // Properties come in repository order, each followed by a newline, including the
                // last.
                Assert.Equal("Alpha" + NL + "Beta" + NL, Get<TextBox>("txt_ClassProperties").Text);
            }
            finally
            {
                // Reset so that later tests read the default repository file again.
                Environment.SetEnvironmentVariable("WMI_REPOSITORY", null);
            }
        }

        [Fact]
        public void DisplayClassProperties_ShowsBoxAndListsPickedClassProperties()
        {
            Click("displayClassPropertiesToolStripMenuItem");
            Assert.True(Get<TextBox>("txt_ClassProperties").Visible);

            string properties = string.Join(NL, "BuildNumber", "Caption", "Manufacturer", "Name", "ReleaseDate", "SerialNumber", "SMBIOSBIOSVersion", "Version") + NL;
            // Two comma-separated computer names still yield the class properties, because the
            // stub answers every valid host name from the same repository.
            Get<TextBox>("tb_computerName").Text = "a,b";
            Pick(@"root\cimv2", "Win32_BIOS");
            Assert.Equal(properties, Get<TextBox>("txt_ClassProperties").Text);

            // An empty computer name reads the class from the local computer.
            Get<TextBox>("tb_computerName").Text = "";
            // Emptying the box first proves that the refresh rewrote it rather than leaving the
            // old text in place.
            Get<TextBox>("txt_ClassProperties").Clear();
            Click("btn_refresh");
            Assert.Equal(properties, Get<TextBox>("txt_ClassProperties").Text);

            // The menu item toggles the box, so a second click hides it again.
            Click("displayClassPropertiesToolStripMenuItem");
            Assert.False(Get<TextBox>("txt_ClassProperties").Visible);
        }

        [Fact]
        public void PickingClass_WritesBaseScriptForTargetComputers()
        {
            Get<TextBox>("tb_computerName").Text = "a,b";
            Assert.Equal("No spaces between computer names", Get<GroupBox>("groupBox4").Text);

            Pick(@"root\cimv2", "Win32_Service");
            // Worked case: "a,b" becomes $computer = "a","b", and the first two lines each end in
            // a space before the newline; the doubled backslash is C# escaping for a single one.
            Assert.Equal("$computer = \"a\",\"b\" " + NL + "$namespace = \"root\\cimv2\" " + NL +
                         "Get-WmiObject -class Win32_Service -computername $computer -namespace $namespace", Script);
        }

        [Fact]
        public void LoadFromFile_FillsTargetComputers_CancelKeepsThem()
        {
            // The first cancel shows that the initial "LocalHost" survives; the last shows that a
            // hand-typed list survives too.
            AnswerFile(Path.Combine(dir, "none.txt"), "Cancel");
            Click("btn_loadFromFile");
            Assert.Equal("LocalHost", Get<TextBox>("tb_computerName").Text);

            string file = Path.Combine(dir, "computers.txt");
            File.WriteAllText(file, "alpha,beta");
            AnswerFile(file, "Open");
            Click("btn_loadFromFile");
            Assert.Equal("alpha,beta", Get<TextBox>("tb_computerName").Text);

            Get<TextBox>("tb_computerName").Text = "gamma";
            AnswerFile(file, "Cancel");
            Click("btn_loadFromFile");
            Assert.Equal("gamma", Get<TextBox>("tb_computerName").Text);
        }

        [Fact]
        public void OutputOptions_AppendTheirStageAndRememberTempFile()
        {
            Pick(@"root\cimv2", "Win32_Process");
            string script = Script;
            Click("useToolStripMenuItem");
            // Format-List is joined with " |" and a newline, and the line ends with a trailing
            // space.
            Assert.Equal(script + " |" + NL + "Format-List -property [a-z]* ", Script);

            // Starts as null, so the first NotEqual check passes trivially; each later option must
            // pick a different temp file.
            string previous = null;
            foreach (var option in new[] { new[] { "textToolStripMenuItem", "Out-File -append -filepath ", ".txt" },
                                           new[] { "xmlFileToolStripMenuItem", "Export-Clixml -path ", ".xml" },
                                           new[] { "csvFileToolStripMenuItem", "Export-Csv -path ", ".csv" } })
            {
                script = Script;
                Click(option[0]);
                Assert.EndsWith(option[2], form.TempFile);
                Assert.NotEqual(previous, form.TempFile);
                Assert.False(File.Exists(form.TempFile));
                // Each file stage is joined with " | ", a space-bar pair unlike Format-List's, and
                // is followed by the temp file's path and a newline; the file itself does not
                // exist yet.
                Assert.StartsWith(script + " | " + NL + option[1] + form.TempFile + NL, Script);
                previous = form.TempFile;
            }
        }

        [Fact]
        public void SaveAndSaveAs_WriteScript_OpenScriptLoadsOne()
        {
            Pick(@"root\default", "SystemRestore");
            string saved = Path.Combine(dir, "saved.ps1"), savedAs = Path.Combine(dir, "savedAs.ps1"), opened = Path.Combine(dir, "opened.ps1");

            AnswerFile(saved, "Save");
            Click("btn_save");
            Assert.Equal(Script, File.ReadAllText(saved));

            AnswerFile(savedAs, "Save");
            Click("saveToolStripMenuItem");
            Assert.Equal(Script, File.ReadAllText(savedAs));

            // Cancel writes nothing, also not to the file saved last.
            string script = Script;
            // The script is emptied so that a cancelled save that still wrote anyway would leave
            // savedAs empty and fail the check.
            Click("btn_clear");
            foreach (string button in new[] { "btn_save", "saveToolStripMenuItem" })
            {
                AnswerFile(savedAs, "Cancel");
                Click(button);
                Assert.Equal(script, File.ReadAllText(savedAs));
            }

            File.WriteAllText(opened, "Get-Date");
            AnswerFile(opened, "Open");
            Click("openScriptToolStripMenuItem");
            Assert.Equal("Get-Date", Script);

            Get<TextBox>("tb_scriptTxt").Text = "Get-Process";
            // A cancelled open keeps the text typed by hand.
            AnswerFile(opened, "Cancel");
            Click("openScriptToolStripMenuItem");
            Assert.Equal("Get-Process", Script);
        }

        [Fact]
        public void ClearEmptiesScript_RefreshRebuildsItFromControls()
        {
            Pick(@"root\cimv2", "Win32_BIOS");
            Click("textToolStripMenuItem");
            Click("useToolStripMenuItem");
            Assert.True(Get<ToolStripMenuItem>("textToolStripMenuItem").Checked);

            Click("btn_clear");
            Assert.Equal("", Script);
            // Clearing also unchecks every output option, so the next script starts without
            // stages.
            Assert.False(Get<ToolStripMenuItem>("textToolStripMenuItem").Checked);
            Assert.False(Get<ToolStripMenuItem>("useToolStripMenuItem").Checked);

            Click("textToolStripMenuItem");
            Get<TextBox>("tb_computerName").Text = "x,y";
            Click("btn_refresh");
            Assert.Equal("$computer = \"x\",\"y\" " + NL + "$namespace = \"root\\cimv2\" " + NL +
                         "Get-WmiObject -class Win32_BIOS -computername $computer -namespace $namespace", Script);
            // Refresh rebuilds only the base script, so the text option clicked before it adds no
            // Out-File stage and ends unchecked.
            Assert.False(Get<ToolStripMenuItem>("textToolStripMenuItem").Checked);
        }

        [Fact]
        public void RunWithParameters_OneParamHeaderAndNoComputerLine()
        {
            Pick(@"root\cimv2", "Win32_BIOS");
            Click("runWithParametersToolStripMenuItem");
            Assert.True(Get<TextBox>("tb_params").Visible);
            Assert.False(Get<TextBox>("tb_computerName").Visible);
            string header = Script;

            // The second click swaps the boxes back and the third turns parameters on again.
            Click("runWithParametersToolStripMenuItem");
            Assert.True(Get<TextBox>("tb_computerName").Visible);
            Assert.False(Get<TextBox>("tb_params").Visible);
            Click("runWithParametersToolStripMenuItem");

            Assert.Equal(header, Script);
            // Turning parameters on twice must not add a second header: the text holds exactly one
            // "Param(", and no $computer line, since the computer arrives as a parameter.
            Assert.Single(Script.Split(new[] { "Param(" }, StringSplitOptions.None).Skip(1));
            Assert.DoesNotContain("$computer =", Script);
            Assert.EndsWith("$namespace = \"root\\cimv2\" " + NL + "Get-WmiObject -class Win32_BIOS -computername $computer -namespace $namespace", Script);
        }

        [Fact]
        public void Run_StartsPowershellWithOptionsScriptAndParameters()
        {
            Pick(@"root\cimv2", "Win32_Service");
            string output = StandIn(() => Click("btn_run"), Script);
            // The script is written to a .ps1 file under the temp folder; by default PowerShell
            // starts with -noexit -noprofile.
            Assert.StartsWith("options: -noexit -noprofile" + NL + "script: " + Path.GetTempPath(), output);
            Assert.Contains(".ps1" + NL + "parameters: " + NL + Script, output);

            // With the profile option, -noprofile is dropped.
            Click("runWithProfileToolStripMenuItem");
            Assert.StartsWith("options: -noexit" + NL + "script: ", StandIn(() => Click("btn_run"), Script));

            Click("runWithParametersToolStripMenuItem");
            Get<TextBox>("tb_params").Text = "-computer OtherHost";
            output = StandIn(() => Click("btn_run"), Script);
            // Parameter text is passed after the script path, unchanged.
            Assert.StartsWith("options: -noexit" + NL, output);
            Assert.Contains(".ps1" + NL + "parameters: -computer OtherHost" + NL + Script, output);
        }

        [Fact]
        public void Notepad_ShowsScript_OpenTempFileShowsChosenOutputFile()
        {
            Pick(@"root\cimv2", "Win32_LogicalDisk");
            Assert.Contains(NL + Script, StandIn(() => Click("btn_notepad"), Script));

            Click("textToolStripMenuItem");
            // "no such file" is expected because the chosen output file is only named by the
            // script and has not been written yet.
            string output = StandIn(() => Click("btn_openFile"), "no such file");
            Assert.Equal("file: " + form.TempFile + NL + "no such file" + NL, output);
            Assert.Contains("Out-File -append -filepath " + form.TempFile + NL, Script);
        }

        [Fact]
        public void Help_ChmBesideExeHoldsEachTopic()
        {
            string chm = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, PSstart.helpfile);
            // ISO-8859-1 maps each byte to one character, so the ASCII topic paths inside the
            // binary file can be searched as text.
            string text = Encoding.GetEncoding("iso-8859-1").GetString(File.ReadAllBytes(chm));
            foreach (string topic in new[] { "How To Use.htm", "Scripting Resources.htm", "AboutPowerShellScriptOMatic.htm" })
                Assert.Contains("/" + topic, text);

            // Mono's Help.ShowHelp finds no help viewer here and says so in a message box.
            foreach (string item in new[] { "howDoIToolStripMenuItem", "resourcesToolStripMenuItem", "aboutToolStripMenuItem" })
            {
                string shown = null;
                // Records the type of the dialog that appears, then closes it with OK.
                Answer(d => shown = d.GetType().Name, "OK");
                Click(item);
                Assert.Equal("MessageBoxForm", shown);
            }
        }

        [Fact]
        public void Font_AppliesChosenFont_CancelKeepsOld()
        {
            TextBox script = Get<TextBox>("tb_scriptTxt");
            Font old = script.Font;
            // Cancel must leave the very same Font instance in place, not just an equal one.
            Answer(d => { }, "Cancel");
            Click("fontToolStripMenuItem");
            Assert.Same(old, script.Font);

            Answer(d =>
            {
                Label size = d.Controls.OfType<Label>().First(l => l.Text == "Size:");
                // The size list is the list box aligned under the "Size:" label.
                ListBox sizes = d.Controls.OfType<ListBox>().First(l => l.Left == size.Left);
                sizes.SelectedIndex = sizes.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("20");
            }, "OK");
            Click("fontToolStripMenuItem");
            Assert.Equal(20, script.Font.Size);
        }

        [Fact]
        public void Exit_ClosesWindow()
        {
            Click("exitToolStripMenuItem");
            // Exiting closes the modeless window, which disposes it.
            Assert.True(form.IsDisposed);
        }
    }
}
