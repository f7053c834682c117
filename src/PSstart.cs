/*
 * Builds PowerShell Get-WmiObject scripts from a WMI namespace and class picked on screen, then
 * lets the user edit, save, open or run them. On load, namespaces are walked recursively into
 * cb_wmiNS. Picking a namespace fills cb_wmiClass with classes that carry a dynamic or static
 * qualifier, and picking a class writes a base script into tb_scriptTxt. The output and format
 * menu items append pipeline stages to whatever text is already there, so they belong after a
 * class is chosen; choosing a class or pressing Refresh rewrites the text and drops those stages.
 * The output handlers record their file in TempFile for the Open Temp File button, and Run writes
 * the text to a temporary .ps1 and starts PowerShell with flags taken from the Launch menu's check
 * marks.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PowerShellScriptOMatic
{
    public partial class PSstart : Form
    {
        /// <summary>
        /// Compiled help file name handed to Help.ShowHelp by the three Help menu handlers, each
        /// opening a different topic page in it.
        /// </summary>
        public const string helpfile = "PowerShellScriptOMatic.chm";
        /// <summary>
        /// Unescaped path of the most recent output file, set by the text, XML and CSV output
        /// handlers and read by btn_openFile_Click; it stays null until one of those handlers runs.
        /// </summary>
        public string TempFile;
        public string StrComputer;
        public string strProperties;
        /// <summary>
        /// Number of classes listed for the current namespace; reset to zero on each namespace
        /// change.
        /// </summary>
        public int intClassCount;

        public PSstart()
        {
            InitializeComponent();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Only the children of "root" are added, so every list entry has the form "root\name", and
        /// "root" itself never appears.
        /// </summary>
        private void PSstart_Load(object sender, EventArgs e)
        {
            AddNS("root");
        }

        /// <summary>
        /// Walks depth-first: it queries the __namespace instances under the given path, adds each
        /// child's full path and recurses into it, so root\cimv2 is added before anything under it.
        /// The combo box is sorted, so on-screen order is alphabetical, not traversal order. There
        /// is no try/catch here, so a failing query throws out of PSstart_Load.
        /// </summary>
        private void AddNS(string root)
        {
            ManagementClass nsClass = new ManagementClass
                                               (new ManagementScope(root),
                                               new ManagementPath("__namespace"), null); 

            string newRoot;
            foreach (ManagementObject ns in nsClass.GetInstances())
            {
                // The child's short Name is joined to the parent path with a backslash to give the
                // full path that the next ManagementScope receives.
                newRoot = root + "\\" + ns["Name"].ToString();
                cb_wmiNS.Items.Add(newRoot); 
                AddNS(newRoot);  
            }
        }

        private void cb_wmiNS_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            // State is reset before the query so the list and the count reflect only the newly
            // chosen namespace.
            intClassCount = 0;            
            lbl_ClassesFound.Visible = false;
            lbl_ClassCount.Visible = false;
            lbl_classStatus.Visible = true;          
            cb_wmiClass.Items.Clear();
            cb_wmiClass.ResetText();

            // The "meta_class" WQL query returns class definitions rather than instances, so each
            // result can be read as a ManagementClass; the scope is the full path text built by
            // AddNS.
            ManagementObjectSearcher searcher =
                  new ManagementObjectSearcher(new ManagementScope(cb_wmiNS.Text),
                  new WqlObjectQuery("select * from meta_class"),
                  null);

               // Find dynamic and static classes in a particular namespace.
               foreach (ManagementClass wmiClass in searcher.Get())
               {
                   foreach (QualifierData qualifier in wmiClass.Qualifiers)
                   {
                       // A class that carries both the dynamic and the static qualifier is added
                       // and counted once.
                       if (qualifier.Name.Equals("dynamic")||qualifier.Name.Equals("static"))
                       {
                           cb_wmiClass.Items.Add(wmiClass["__CLASS"].ToString());
                           intClassCount++;//Add one to the count                         
                           break;
                       }
                   }
               }
               // The count equals the number of items added, e.g. five classes of which three
               // carry dynamic or static shows 3.
               lbl_ClassCount.Text = intClassCount.ToString(); //Display count
               lbl_classStatus.Visible = false;  //Turn off Status label
               lbl_ClassesFound.Visible = true;
               lbl_ClassCount.Visible = true;    
        }
        
        /// <summary>
        /// Overwrites the whole script box with a fresh base script, discarding any output or
        /// format stages appended earlier.
        /// </summary>
        private void cb_wmiClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            string formattedTarget;
            // Turns the comma list into a quoted PowerShell array: "srv1,srv2" becomes
            // srv1","srv2, which the surrounding quotes make "srv1","srv2". Spaces and line breaks
            // are left inside the names.
            formattedTarget = tb_computerName.Text.Replace(",", "\"," +"\"");
            
           // the script always passes the -computername parameter, also for the local computer
                tb_scriptTxt.Text = "$computer = \"" + formattedTarget + "\" " + Environment.NewLine +
                                "$namespace = \"" + cb_wmiNS.Text + "\" " + Environment.NewLine +
                                "Get-WmiObject -class " + cb_wmiClass.Text+ 
                       " -computername $computer -namespace $namespace";

           //Display selected class properties
            if (displayClassPropertiesToolStripMenuItem.Checked)
           {
               // Cleared first because the loop below appends one property name per line.
               txt_ClassProperties.Clear();
                //get the namespace and class from the first target computer, or the local one
                string classTarget = tb_computerName.Text.Split(',')[0].Trim();
                // Path form is \\server\namespace:class, e.g. "srv1,srv2", root\cimv2, Win32_BIOS
                // gives \\srv1\root\cimv2:Win32_BIOS; an empty first entry falls back to "." for
                // the local machine.
                ManagementClass mClass = new ManagementClass(
                   @"\\" + (classTarget.Length > 0 ? classTarget : ".") + @"\" + cb_wmiNS.Text + ":" + cb_wmiClass.Text);

               //request amended qualifiers
                   mClass.Options.UseAmendedQualifiers = true;

               //add each selected class property to the class property textbox
                foreach (PropertyData curProperty in mClass.Properties)
                {
                    txt_ClassProperties.Text += curProperty.Name + Environment.NewLine;
                }
            }
        }

        /// <summary>
        /// The whole file becomes the computer list unchanged; only commas are treated later, so a
        /// file with one name per line keeps its line breaks in the $computer string.
        /// </summary>
        private void btn_loadFromFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "txt files (*.txt)|*.txt"+"|All files (*.*)|*.*";
            // Filter indices are 1-based, so 2 selects "All files".
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            // On Cancel the computer list stays as it is.
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel) return;

            try 
            {
                StreamReader srdr = new StreamReader(openFileDialog1.OpenFile());
                tb_computerName.Text = srdr.ReadToEnd();
                srdr.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Load From File");
            }
        }

        /// <summary>
        /// Each click writes the current script text to a new temporary .ps1 file and launches
        /// PowerShell on it.
        /// </summary>
        private void btn_run_Click(object sender, EventArgs e)
        {
            //create a .ps1 temp file
           string filename = Path.GetTempFileName() + ".ps1";
            // The file is written under its real name before escaping, since the escaped form is
            // meant only for the PowerShell command line.
            File.WriteAllText(filename, tb_scriptTxt.Text);
            //Replace spaces with  "` "
            Regex rgx = new Regex("\\s+");
            // A backtick escapes a space in PowerShell so the path stays one token: "C:\My
            // Temp\a.ps1" becomes "C:\My` Temp\a.ps1"; each run of whitespace turns into a single
            // escaped space.
            filename = rgx.Replace(filename, "` "); 

            //Run the script
            if (runWithParametersToolStripMenuItem.Checked)
            {
                // Profile checked omits -noprofile; -noexit keeps the console open so output stays
                // visible. The second if tests the opposite condition, so exactly one of the four
                // Process.Start calls runs per click.
                if (runWithProfileToolStripMenuItem.Checked)
                {
                    System.Diagnostics.Process.Start("Powershell.exe", "-noexit " + filename + " " + tb_params.Text);
                }
                else
                {
                    System.Diagnostics.Process.Start("Powershell.exe", "-noexit -noprofile " + filename + " "+ tb_params.Text);
                }
            }

            if (runWithParametersToolStripMenuItem.Checked==false)
            {
                if (runWithProfileToolStripMenuItem.Checked)
                {
                    System.Diagnostics.Process.Start("Powershell.exe", "-noexit " + filename);
                }
                else
                {
                    System.Diagnostics.Process.Start("Powershell.exe", "-noexit -noprofile " + filename);
                }
            }
            
        }       

        /// <summary>
        /// With CheckOnClick set, Checked already holds the new state when this handler runs.
        /// </summary>
        private void runWithParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Convert to script from one that takes computer names
            if (runWithParametersToolStripMenuItem.Checked)
            {
              tb_params.Visible=true;
              groupBox4.Visible = false;
              tb_computerName.Visible = false;
              btn_loadFromFile.Visible = false;

              // The Param block is put in front of the base script without its $computer line, so
              // $computer from the parameter reaches Get-WmiObject and each check gives one header.
              tb_scriptTxt.Text = "Param(" + Environment.NewLine +
                    "      $computer," + Environment.NewLine +
                    "      [switch]$help" + Environment.NewLine +                    
                    "      )" + Environment.NewLine +
                  "Function FunHelp()" + Environment.NewLine +
                  "{" + Environment.NewLine +
                  "\"The " + cb_wmiClass.Text + " PowerShell script displays data from the " + cb_wmiClass.Text + " WMI class."+ Environment.NewLine +
                  "It obtains the information from the $computer computer." + Environment.NewLine +
                  "Example: "+cb_wmiClass.Text + ".ps1 -computer localhost\""+Environment.NewLine+
                  "exit"+ Environment.NewLine +
                  "}" + Environment.NewLine + Environment.NewLine +
                    "If($help) { \"Obtaining help...\" ; FunHelp } " + Environment.NewLine +
                    "$namespace = \"" + cb_wmiNS.Text + "\" " + Environment.NewLine +
                    "Get-WmiObject -class " + cb_wmiClass.Text + " -computername $computer -namespace $namespace";
                   
            }
           else
            {
                // Unchecking only restores the computer controls; the Param script stays in the
                // box until a class is reselected or Refresh is pressed.
                tb_params.Visible = false;
                groupBox4.Visible = true;
                tb_computerName.Visible = true;
                btn_loadFromFile.Visible = true;
              }
            
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
             saveFileDialog1.InitialDirectory = "c:\\";
             saveFileDialog1.Title = "Save Script";
             // On Cancel nothing is written; a write error is shown.
             if (saveFileDialog1.ShowDialog() == DialogResult.Cancel) return;

             try 
             {

                   File.WriteAllText(saveFileDialog1.FileName, tb_scriptTxt.Text);

             }
             catch (Exception ex) { MessageBox.Show(ex.Message, "Save Script"); }
        }

        /// <summary>
        /// The output and format check marks are cleared so they match the now empty script;
        /// TempFile is left as it was.
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            tb_scriptTxt.Clear();
            tb_scriptTxt.Text = null;
            xmlFileToolStripMenuItem.Checked = false;
            textToolStripMenuItem.Checked = false;
            csvFileToolStripMenuItem.Checked = false;
            useToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Rebuilds the same base script as class selection from the current fields, after clearing
        /// the output check marks, and refills the property list when that option is on.
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            tb_scriptTxt.Clear();
            tb_scriptTxt.Text = null;
            xmlFileToolStripMenuItem.Checked = false;
            textToolStripMenuItem.Checked = false;
            csvFileToolStripMenuItem.Checked = false;
            useToolStripMenuItem.Checked = false;
            string formattedTarget;
            formattedTarget = tb_computerName.Text.Replace(",", "\"," + "\"");

            tb_scriptTxt.Text = "$computer = \"" + formattedTarget + "\" " + Environment.NewLine +
                               "$namespace = \"" + cb_wmiNS.Text + "\" " + Environment.NewLine +
                               "Get-WmiObject -class " + cb_wmiClass.Text +
                               " -computername $computer -namespace $namespace" ;

           //Display selected class properties 
            if (displayClassPropertiesToolStripMenuItem.Checked)
            {
                txt_ClassProperties.Clear();
                //get the namespace and class from the first target computer, or the local one
                string classTarget = tb_computerName.Text.Split(',')[0].Trim();
                ManagementClass mClass = new ManagementClass(
                   @"\\" + (classTarget.Length > 0 ? classTarget : ".") + @"\" + cb_wmiNS.Text + ":" + cb_wmiClass.Text);

                mClass.Options.UseAmendedQualifiers = true;
                
                //add each class property to the class property textbox

                foreach (PropertyData curProperty in mClass.Properties)
                {
                    txt_ClassProperties.Text += curProperty.Name+Environment.NewLine;
                }
            }

        }   
        
        /// <summary>
        /// Each click writes to a new temporary file, so edits made in Notepad do not flow back
        /// into the script box.
        /// </summary>
        private void btn_notepad_Click(object sender, EventArgs e)
        {
            string fileName = Path.GetTempFileName();
            File.WriteAllText(fileName, tb_scriptTxt.Text);
            System.Diagnostics.Process.Start("Notepad.exe", fileName);
        }

        private void btn_openFile_Click(object sender, EventArgs e)
        {
            // Before any output option has been chosen, TempFile is null and Notepad is started
            // with an empty argument.
            System.Diagnostics.Process.Start("Notepad.exe", TempFile ?? "");
        }

        /// <summary>
        /// Appends an Out-File stage to the current script. Output goes to the name GetTempFileName
        /// made plus ".txt", e.g. tmp1A2B.tmp becomes tmp1A2B.tmp.txt, and the trailing quoted
        /// string is a separate statement the script prints. Clicking again appends another stage
        /// after that string.
        /// </summary>
        private void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tempFileName = Path.GetTempFileName();
            tempFileName = tempFileName+".txt";
            // TempFile keeps the unescaped path for Notepad, while the script gets the
            // backtick-escaped one.
            TempFile = tempFileName;

            Regex rgx = new Regex("\\s+");
            tempFileName = rgx.Replace(tempFileName, "` "); 

            tb_scriptTxt.Text = tb_scriptTxt.Text + " | " + Environment.NewLine +
                     "Out-File -append -filepath " + tempFileName + Environment.NewLine +
                     "\"Output Sent to: "+Environment.NewLine+tempFileName+Environment.NewLine+
                     "Use the Open Temp File button to view output\" "; 
        }

        /// <summary>
        /// Same as the text option, but pipes to Export-Clixml and writes a .xml file.
        /// </summary>
        private void xmlFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tempFileName = Path.GetTempFileName();
            tempFileName = tempFileName + ".xml";
            TempFile = tempFileName;
          
            Regex rgx = new Regex("\\s+");
            tempFileName = rgx.Replace(tempFileName, "` "); 

            tb_scriptTxt.Text = tb_scriptTxt.Text + " | " + Environment.NewLine +
                     "Export-Clixml -path " + tempFileName + Environment.NewLine +
                     "\"Output Sent to: " + Environment.NewLine + tempFileName + Environment.NewLine +
                     "Use the Open Temp File button to view output\" "; 
        }

        /// <summary>
        /// Same as the text option, but pipes to Export-Csv and writes a .csv file.
        /// </summary>
        private void csvFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tempFileName = Path.GetTempFileName();
            tempFileName = tempFileName + ".csv";
            TempFile = tempFileName;
            
            Regex rgx = new Regex("\\s+");
            tempFileName = rgx.Replace(tempFileName, "` "); 

            tb_scriptTxt.Text = tb_scriptTxt.Text + " | " + Environment.NewLine +
                     "Export-Csv -path " + tempFileName + Environment.NewLine +
                     "\"Output Sent to: " + Environment.NewLine + tempFileName + Environment.NewLine +
                     "Use the Open Temp File button to view output\" "; 
        }

        private void useToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The [a-z]* wildcard keeps properties that start with a letter, which leaves out
            // system properties such as __CLASS.
            tb_scriptTxt.Text = tb_scriptTxt.Text + " |" + Environment.NewLine + "Format-List -property [a-z]* ";
        }

        private void runWithProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
                       
        }

        private void runWithoutProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }


        private void openScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "txt files (*.txt)|*.txt" + "|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel) return;

            try
            {
                StreamReader srdr = new StreamReader(openFileDialog1.OpenFile());
                tb_scriptTxt.Text = srdr.ReadToEnd();
                srdr.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "OpenScript");
            }
         
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = "c:\\";
            saveFileDialog1.Title = "Save Script";
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel) return;

            try
            {

                File.WriteAllText(saveFileDialog1.FileName,tb_scriptTxt.Text);

            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Save Script"); }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void howDoIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpfile, "How To Use.htm");
        }

        private void resourcesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpfile, "Scripting Resources.htm");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpfile, "AboutPowerShellScriptOMatic.htm");
        }
        
        /// <summary>
        /// The dialog starts from the box's current font and color; Cancel leaves both unchanged.
        /// </summary>
        private void fontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fontDialog1.ShowColor = true;
            fontDialog1.Font = tb_scriptTxt.Font;
            fontDialog1.Color = tb_scriptTxt.ForeColor;

            if (fontDialog1.ShowDialog() != DialogResult.Cancel)
            {
                tb_scriptTxt.Font = fontDialog1.Font;
                tb_scriptTxt.ForeColor = fontDialog1.Color;               
            }
        }

        private void tb_computerName_TextChanged(object sender, EventArgs e)
        {
            // Any edit replaces the group caption with this hint, and nothing sets it back.
            groupBox4.Text = "No spaces between computer names";
        }

        /// <summary>
        /// Only shows or hides the list; it is filled on class selection or Refresh, so turning it
        /// on shows the last contents, or nothing, until one of those runs.
        /// </summary>
        private void displayClassPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (displayClassPropertiesToolStripMenuItem.Checked)
            {
                //unhide
                lbl_ClassProperties.Visible = true;
                txt_ClassProperties.Visible = true;
            }
            else
            {
                //hide
                lbl_ClassProperties.Visible = false;
                txt_ClassProperties.Visible = false;
            }
        }
    }
}
