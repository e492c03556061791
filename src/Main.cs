/*
 * Converts a 3D model file into a schematic by running a bundled command-line executable with
 * flags built from the form's controls. The constructor starts a thread that writes every embedded
 * .dll and .exe resource into an "exec" folder. A Convert click starts DoWork on another thread,
 * which joins that extraction thread before launching the process. DoWork then reads the process's
 * standard output, echoes each line into the command box and records in outputedFile the file name
 * from any line reporting a file write.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using DevComponents.DotNetBar;





namespace obj2mc
{
    public partial class Main : Office2007Form
    {

        
        
        public Main()
        {
            InitializeComponent();
            // The bundled executables are extracted on a background thread at startup.
            // "exec\binvox.exe" must exist before a conversion starts: DoWork waits for it.
            extract = new Thread(new ThreadStart(ExtractExecutables));
            extract.Start();
        }
        /// <summary>
        /// Started once in the constructor and joined by every DoWork call; once the thread has
        /// finished, Join returns at once.
        /// </summary>
        Thread extract;

        /// <summary>
        /// Opens the address shown on the label with the system's default handler.
        /// </summary>
        private void labelX1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.voxeltools.example/");
        }
        /// <summary>
        /// Written by DoWork from the last output line naming a written file; stays empty if no
        /// such line appears.
        /// </summary>
        String outputedFile = "";      

        /// <summary>
        /// The chosen file is opened and closed only to confirm it can be read; only then does its
        /// path go into the input box, and a failure shows the exception message instead.
        /// </summary>
        private void btnLoadObj_Click(object sender, EventArgs e)
        {
            if (openOBJ.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Stream stream = openOBJ.OpenFile();
                    if (stream != null)
                    {
                        stream.Close();
                        txtInput.Text = openOBJ.FileName;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }

        }
        /// <summary>
        /// Each resource ending in .dll or .exe loses its "obj2mc." part to form the output name; a
        /// resource named "obj2mc.tool.exe" lands at "exec\tool.exe". The folder is created hidden
        /// on the first match.
        /// </summary>
        public void ExtractExecutables()
        {
            var asm = System.Reflection.Assembly.GetExecutingAssembly();
            var resources = asm.GetManifestResourceNames();
            foreach (var resource in resources)
            {
                if (resource.EndsWith(".dll") || resource.EndsWith(".exe"))
                {
                    string folder = "exec";
                    if (!Directory.Exists(folder))
                    {
                        var outfolder = Directory.CreateDirectory(folder);
                        outfolder.Attributes = FileAttributes.Directory | FileAttributes.Hidden;
                    }
                    string outpath = folder + "\\" + resource.Replace("obj2mc.", "");

                    FileInfo fi = new FileInfo(outpath);
                    // Deleting first matters because OpenWrite does not truncate an existing file,
                    // so a shorter resource would leave old bytes at its end.
                    if (fi.Exists)
                    {
                        try
                        {
                            fi.Delete();
                        }
                        catch (UnauthorizedAccessException)
                        {
                            // A running instance holds the file, which then stays as it is.
                            continue;
                        }
                    }
                    FileStream outputStream = fi.OpenWrite();
                    Stream inputStream = asm.GetManifestResourceStream(resource);
                    var buffer = new byte[4096];
                    int bytesRead;
                    // Copies in 4096-byte chunks until Read returns 0 at the end of the resource.
                    while ((bytesRead = inputStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        outputStream.Write(buffer, 0, bytesRead);
                    }
                    outputStream.Close();
                    inputStream.Close();
                }
            }
        }

        /// <summary>
        /// Runs the conversion off the form's thread so the window keeps responding; nothing stops
        /// a second click from starting another conversion alongside.
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            Thread t = new Thread(new ThreadStart(DoWork));
            t.Start();

        }

        /// <summary>
        /// Arguments are appended in a fixed order: resolution, downsample flags, rotations, the
        /// other option flags, block ID, then the output type and quoted input path. With the
        /// form's defaults this gives " -d 512 -down -down -dmin 2 -bi 1 -t schematic" followed by
        /// the quoted path.
        /// </summary>
        public void DoWork()
        {
            int UnusedInteger;
            // The resolution and block ID are passed on as typed, so they must be integers.
            bool HighResIsAValidInteger = int.TryParse(txtHighQuality.Text, out UnusedInteger);
            bool BlockIDisAValidInteger = int.TryParse(txtBlockId.Text, out UnusedInteger);
            int DownSampleCount;
            bool DownSampleisAValidInteger = int.TryParse(txtDownSample.Text, out DownSampleCount);
            //used to measure time it took to process

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Reset();
            stopWatch.Start();

            Process cmd = new Process();
            ProcessStartInfo info = new ProcessStartInfo();
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            
            // This path resolves against the process's current directory, like the "exec" folder
            // written at startup, and is made absolute so that Mono can start it.
            info.FileName = Path.GetFullPath("exec\\binvox.exe");
            String parameters = "";
            // An empty or non-integer resolution falls back to "-d 256"; with the box unchecked no
            // "-d" is passed at all.
            if (chkHighRes.Checked)
            {
                if (txtHighQuality.Text.Length > 0)
                {
                    if (HighResIsAValidInteger)
                        parameters += " -d " + txtHighQuality.Text;
                    else
                    {
                        MessageBoxEx.Show("High Quality is not a valid input.. Defaulting to 256");
                        parameters += " -d 256";
                    }
                }
                else
                {
                    parameters += " -d 256";
                }
            }


            if (chkDownSample.Checked)
            {
                // A non-integer count shows a message and adds no flag; zero or a negative count
                // also adds none, since the loop never runs.
                if (DownSampleisAValidInteger)
                {
                    // The loop appends exactly j "-down" flags. The default text "2" yields two.
                    for (int i = 0, j = Int32.Parse(txtDownSample.Text); i < j; i++)
                    {
                        parameters += " -down";
                    }
                }
                else
                {
                    MessageBoxEx.Show("Invalid Down Sample... Please use valid number");
                }
            }

            if (chkRotateX.Checked)
            {
                parameters += " -rotx";
            }

            if (chkRotateZ.Checked)
            {
                parameters += " -rotz";
            }

            if (chkThinFeatures.Checked)
            {
                parameters += " -dmin 2";
            }

            if (chkDilatedCarving.Checked)
            {
                parameters += " -dc";
            }

            if (chkExactVoxel.Checked)
            {
                parameters += " -e";
            }

            if (chkRemoveInternal.Checked)
            {
                parameters += " -ri";
            }

            if (chkCenterModel.Checked)
            {
                parameters += " -cb";
            }

            if (chkZbuffer.Checked)
            {
                parameters += " -c";
            }

            // An empty or non-integer block ID falls back to "-bi 1".
            if (txtBlockId.Text.Length > 0)
            {
                if (BlockIDisAValidInteger)
                {
                    parameters += " -bi " + txtBlockId.Text;
                }
                else
                {
                    MessageBoxEx.Show("Block ID is not a valid input.. Defaulting to 1 (Stone)");
                    parameters += " -bi 1";
                }
            }
            else
            {
                parameters += " -bi 1";
            }

            
            // Quotes are stripped from the path so none can close the quoted argument early.
            parameters += " -t schematic " + "\"" + txtInput.Text.Replace("\"", "") + "\"";

            // Shows the full argument string and blocks this worker thread until the box is
            // dismissed.
            MessageBoxEx.Show(parameters);

            info.Arguments = parameters;

            // An empty working directory leaves the child in this process's current directory.
            info.WorkingDirectory = "";
            info.CreateNoWindow = true;

            cmd.StartInfo = info;
            // Waits until the executable has been fully written before starting it.
            extract.Join();
            cmd.Start();
            StreamReader resultReader = cmd.StandardOutput;
            // Reads one character at a time; 13 is a carriage return, which ends a line, and -1
            // marks the end of the stream once the process closes its output.
            int lchar = resultReader.Read();
            StringBuilder buildLine = new StringBuilder("");
            while (lchar != (-1))
            {
                buildLine.Append(Convert.ToChar(lchar));
                if (lchar == 13)
                {
                    // The box is appended to on the form's own thread: Mono hangs at times when
                    // this worker thread scrolls it.
                    txtCmdBox.Invoke(new Action(() => txtCmdBox.AppendText(buildLine.ToString() + Environment.NewLine)));
                    //if it is writing to a file
                   if (buildLine.ToString().Contains("VoxelFile::write_file("))
                    {
                        // Removes the prefix and every ")", so a line reading
                        // VoxelFile::write_file(out.schematic) leaves out.schematic followed by
                        // the line's carriage return.
                        String workingFile = buildLine.ToString().Replace("VoxelFile::write_file(", "");
                        outputedFile = workingFile.Replace(")", "");
                    }
                    buildLine = new StringBuilder("");
                }
                lchar = resultReader.Read();
                Application.DoEvents();
            }
            cmd.Dispose();
            cmd = null;
            stopWatch.Stop();
            // Reached only after the output stream has ended.
            MessageBoxEx.Show("Finished Converting"); 
        }

        /// <summary>
        /// Opens the block ID reference page with the system's default handler.
        /// </summary>
        private void btnShowBlocks_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.minecraftwiki.net/wiki/Data_values#Block_IDs");
        }





    }
}
