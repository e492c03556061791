/*
 * Exercises the obj2mc main form end to end. Each test builds and shows the form in a fresh
 * temporary folder and waits for the form to write the embedded binvox program into exec. It then
 * drives the form's controls as a user would and reads back the gzipped NBT schematic that the
 * converter writes. Answer runs a form action on the test thread while a helper thread records and
 * closes every message box and fills in the file dialog. Convert sets the option boxes and
 * checkboxes before calling DoWork. Schematic pulls the sizes and block array out of the output by
 * searching for tag names rather than fully parsing NBT.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace obj2mc.Tests
{
    public class MainTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps each test's folder apart, so tests don't share models or
        /// schematics; Dispose deletes it.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "obj2mc-" + Guid.NewGuid().ToString("N"));
        readonly Main main;
        /// <summary>
        /// The bytes of the resource obj2mc.binvox.exe in the form's assembly; the constructor and
        /// the first test compare exec/binvox.exe against them.
        /// </summary>
        readonly byte[] embedded = ReadAll(typeof(Main).Assembly.GetManifestResourceStream("obj2mc.binvox.exe"));

        // The form as Program builds it, shown, in a folder of its own where it writes "exec".
        public MainTests()
        {
            Directory.CreateDirectory(folder);
            // Set before the form is made, so the relative path exec resolves inside this test's
            // folder.
            Environment.CurrentDirectory = folder;
            main = new Main();
            main.Show();
            // Polls up to 100 times at 100 ms, about ten seconds, until the file exists at its
            // full length, since a partly written file would fail the byte comparison or the run
            // of binvox; after that the test goes on regardless.
            for (int i = 0; i < 100 && !(File.Exists("exec/binvox.exe") && new FileInfo("exec/binvox.exe").Length == embedded.Length); i++)
                Thread.Sleep(100);
        }

        /// <summary>
        /// xUnit makes a new instance for each test and disposes it afterwards, so every test gets
        /// a fresh form and folder.
        /// </summary>
        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(folder, true);
        }

        static byte[] ReadAll(Stream stream)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            return copy.ToArray();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches the whole control tree; Single throws when the name is missing or shared,
            // which fails the test.
            return (T)main.Controls.Find(name, true).Single();
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Lists every descendant depth first, each control before its own children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        // Runs a job of the form on this thread while another thread answers what it opens, as a
        // user would: each message box is read and closed, the file dialog gets fileName and Open.
        List<string> Answer(Action job, string fileName = null)
        {
            var texts = new List<string>();
            var answered = new HashSet<Form>();
            bool done = false;
            // texts and answered are touched only on this thread until Join, so the caller reads
            // texts only after the helper has stopped.
            var answerer = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    Form[] open;
                    // OpenForms can change while it is being enumerated as forms open and close on
                    // the UI thread; the copy is then simply retried.
                    try { open = Application.OpenForms.Cast<Form>().ToArray(); }
                    catch (InvalidOperationException) { continue; }
                    // answered.Add returns false for a form already handled, so each dialog is
                    // answered once even though it stays listed until it closes.
                    foreach (Form f in open.Where(f => f != main && answered.Add(f)))
                        f.Invoke(new Action(() =>
                        {
                            // A form with this private field is taken for a message box: its text
                            // is kept and it is closed, which returns control to the job.
                            var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            if (text != null)
                            {
                                texts.Add((string)text.GetValue(f));
                                f.Close();
                                return;
                            }
                            // Otherwise the form is the file dialog: its second ComboBox of that
                            // exact type gets the file name, then its Open button is clicked.
                            All(f).Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = fileName;
                            All(f).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                        }));
                    Thread.Sleep(100);
                }
            });
            answerer.Start();
            try { job(); }
            finally { Volatile.Write(ref done, true); answerer.Join(); }
            return texts;
        }

        string Model(string name, string text)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        // A cube from 0 to 1, and a plate lying on the ground (thin in Y).
        const string Cube = "v 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 1 0\nv 0 0 1\nv 1 0 1\nv 1 1 1\nv 0 1 1\n"
            + "f 1 4 3 2\nf 5 6 7 8\nf 1 2 6 5\nf 4 8 7 3\nf 1 5 8 4\nf 2 3 7 6\n";
        /// <summary>
        /// Faces give negative indices counted back from the last vertex read, and one face carries
        /// slash-separated extras, so both index forms of the reader are used.
        /// </summary>
        const string Plate = "v 0 0 0\nv 1 0 0\nv 1 0 1\nv 0 0 1\nv 0 0.1 0\nv 1 0.1 0\nv 1 0.1 1\nv 0 0.1 1\n"
            + "f -8 -7 -6 -5\nf -4/1 -3/2 -2/3 -1/4\nf 1 2 6 5\nf 4 8 7 3\nf 1 5 8 4\nf 2 3 7 6\n";

        // Sets the options as a user types them, runs Convert and returns the messages shown.
        List<string> Convert(string model, string resolution, string downsample, string blockId, params string[] checks)
        {
            // Both boxes are set on every run, checked only when named, so a check from an earlier
            // Convert in the same test doesn't carry over.
            foreach (var check in new[] { "chkRotateX", "chkRemoveInternal" })
                Find<CheckBox>(check).Checked = checks.Contains(check);
            Find<TextBox>("txtInput").Text = model;
            Find<TextBox>("txtHighQuality").Text = resolution;
            Find<TextBox>("txtDownSample").Text = downsample;
            Find<TextBox>("txtBlockId").Text = blockId;
            // Cleared so a test reading the command box sees only this run's output.
            Find<TextBox>("txtCmdBox").Text = "";
            // Tests read the schematic as soon as this returns, relying on DoWork to wait for
            // binvox to finish.
            return Answer(main.DoWork);
        }

        // Reads the schematic's sizes and blocks, indexed (y * Length + z) * Width + x.
        static (int width, int height, int length, byte[] blocks) Schematic(string path)
        {
            byte[] nbt;
            using (var file = new GZipStream(File.OpenRead(path), CompressionMode.Decompress))
                nbt = ReadAll(file);
            // Code page 28591 maps each byte to one char, so offsets in text equal offsets in nbt.
            string text = Encoding.GetEncoding(28591).GetString(nbt);
            Func<string, int> at = name => text.IndexOf(name, StringComparison.Ordinal) + name.Length;
            Func<string, int> size = name => nbt[at(name)] << 8 | nbt[at(name) + 1];
            int blocks = at("\u0006Blocks");
            // A byte array's payload is a four-byte big-endian count, then the bytes; an 8 x 8 x 8
            // grid gives 00 00 02 00, that is 512.
            int count = nbt[blocks] << 24 | nbt[blocks + 1] << 16 | nbt[blocks + 2] << 8 | nbt[blocks + 3];
            Assert.Contains("\u0005Alpha", text);
            return (size("\u0005Width"), size("\u0006Height"), size("\u0006Length"), nbt.Skip(blocks + 4).Take(count).ToArray());
        }

        [Fact]
        public void StartShowsTheWindowAndWritesBinvox()
        {
            Assert.Equal("obj2mc", main.Text);
            Assert.NotNull(main.Icon);
            // Text holds the markup the form assigns, tags and all, since the stub strips tags
            // only when drawing.
            Assert.StartsWith("<b>Credits:</b>", Find<Panel>("panelEx4").Text);
            Assert.Contains("block", Find<Panel>("panelEx2").Text);
            Assert.Equal(embedded, File.ReadAllBytes("exec/binvox.exe"));
        }

        [Fact]
        public void ChooseModelPutsItsPathInTheInputBox()
        {
            string model = Model("chosen.obj", Cube);
            // Mono's dialog opens in the folder last chosen, which an earlier run has deleted.
            var dialog = (FileDialog)typeof(Main).GetField("openOBJ", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            dialog.InitialDirectory = folder;
            // Clicking the load button opens the dialog, which the helper thread answers with the
            // model's path.
            var messages = Answer(Find<Button>("btnLoadObj").PerformClick, model);
            Assert.Empty(messages);
            Assert.Equal(model, Find<TextBox>("txtInput").Text);
        }

        [Fact]
        public void ConvertWritesTheSchematicBesideTheModel()
        {
            string cube = Model("cube.obj", Cube), schematic = Path.Combine(folder, "cube.schematic");
            var messages = Convert(cube, "8", "1", "7");
            // The first message shows the argument line built from the boxes: a downsample of 1
            // becomes one -down with -dmin 2, then the block ID and type, with the model quoted
            // last.
            Assert.Equal(new[] { " -d 8 -down -dmin 2 -bi 7 -t schematic \"" + cube + "\"", "Finished Converting" }, messages);
            Assert.Contains("VoxelFile::write_file(" + schematic + ")", Find<TextBox>("txtCmdBox").Text);
            var filled = Schematic(schematic);
            // The cube scaled to 8 fills every voxel, so each coarse voxel has all 8 of its fine
            // ones set; one halving gives 4 x 4 x 4, all block 7.
            Assert.Equal((4, 4, 4), (filled.width, filled.height, filled.length));
            Assert.All(filled.blocks, b => Assert.Equal(7, b));

            // A downsample of 0 adds no -down, so the grid stays at 8. Removing inner voxels
            // leaves the shell, 512 - 216 = 296 blocks, and clears centre voxel (4, 4, 4) at index
            // 292.
            Convert(cube, "8", "0", "7", "chkRemoveInternal");
            var hollow = Schematic(schematic);
            Assert.Equal(8, hollow.width);
            Assert.Equal(0, hollow.blocks[(4 * 8 + 4) * 8 + 4]);
            Assert.Equal(8 * 8 * 8 - 6 * 6 * 6, hollow.blocks.Count(b => b == 7));
        }

        [Fact]
        public void RotateXStandsAFlatPlateUpright()
        {
            string plate = Model("plate.obj", Plate), schematic = Path.Combine(folder, "plate.schematic");
            // With an 8-wide grid a layer holds 64 blocks, so i / 64 is the Y of each set block;
            // the highest is returned, or -1 when none is set.
            Func<byte[], int> top = blocks => blocks.Select((b, i) => b == 0 ? -1 : i / 64).Max();
            Convert(plate, "8", "0", "1");
            // The plate is 0.1 thick against a longest side of 1, so scaled to 8 it is 0.8 voxels
            // tall and stays in layer 0.
            Assert.Equal(0, top(Schematic(schematic).blocks));
            Convert(plate, "8", "0", "1", "chkRotateX");
            // Rotating about X turns the plate's Z extent into height, which after scaling spans
            // layers 0 to 7.
            Assert.Equal(7, top(Schematic(schematic).blocks));
        }

        [Fact]
        public void UnreadableOptionsFallBack()
        {
            string cube = Model("cube.obj", Cube), schematic = Path.Combine(folder, "cube.schematic");
            // All three boxes unreadable: each gives its own warning and falls back, to 256 and
            // block 1, and the invalid downsample adds no halving, so the width stays 256.
            var messages = Convert(cube, "abc", "x", "z");
            Assert.Contains("High Quality is not a valid input.. Defaulting to 256", messages);
            Assert.Contains("Invalid Down Sample... Please use valid number", messages);
            Assert.Contains("Block ID is not a valid input.. Defaulting to 1 (Stone)", messages);
            var unreadable = Schematic(schematic);
            Assert.Equal(256, unreadable.width);
            Assert.Equal(1, unreadable.blocks[0]);

            // Only the two messages of a clean run appear, so empty boxes fall back without a
            // warning: 256 halved three times gives 32, with block 1 again.
            messages = Convert(cube, "", "3", "");
            Assert.Equal(2, messages.Count);
            var empty = Schematic(schematic);
            Assert.Equal(32, empty.width);
            Assert.Equal(1, empty.blocks[0]);
        }

        [Fact]
        public void NonObjModelGivesBinvoxLineAndNoSchematic()
        {
            // The .ply extension reaches the voxelizer's format check, whose error lands in the
            // command box, and no schematic is written.
            string model = Model("model.ply", "ply\n");
            Convert(model, "8", "0", "1");
            Assert.Contains("Error: unsupported model format", Find<TextBox>("txtCmdBox").Text);
            Assert.False(File.Exists(Path.Combine(folder, "model.schematic")));
        }
    }
}
