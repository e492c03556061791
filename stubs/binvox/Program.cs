// Stand-in for the binvox voxelizer, which can't be had here: it reads a Wavefront OBJ model,
// voxelizes it and writes a Minecraft schematic, taking only the options that obj2mc passes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;

static class Program
{
    static int n = 256, downs = 0, dmin = 4, blockId = 1;
    static bool[] grid;

    // Lines end with \r\n, as a Windows console program's do.
    static void Say(string line)
    {
        Console.Write(line + "\r\n");
    }

    static int Number(string text)
    {
        int value;
        if (int.TryParse(text, out value))
            return value;
        Say("Error: " + text + " is not a whole number");
        Environment.Exit(1);
        return 0;
    }

    static int Idx(int x, int y, int z)
    {
        return (y * n + z) * n + x;
    }

    static int Main(string[] args)
    {
        bool exact = false, center = false, removeInner = false;
        var rotations = new List<string>();
        for (int a = 0; a < args.Length - 1; a++)
        {
            switch (args[a])
            {
                // No upper bound is checked here, while binvox limits -d to 1024 when -e is not
                // given.
                case "-d": n = Number(args[++a]); break;
                case "-down": downs++; break;
                case "-dmin": dmin = Number(args[++a]); break;
                case "-bi": blockId = Number(args[++a]); break;
                case "-t": a++; break; // schematic, the one type written
                case "-e": exact = true; break;
                case "-cb": center = true; break;
                case "-ri": removeInner = true; break;
                case "-rotx": case "-rotz": rotations.Add(args[a]); break;
                // -c and -dc choose a carving method; this stand-in has one, its fill.
            }
        }
        string model = args.Length > 0 ? args[args.Length - 1] : "";
        // Only OBJ is accepted; binvox itself also reads formats such as PLY, OFF and STL, so a
        // .ply model that binvox would voxelize is refused here.
        if (!model.EndsWith(".obj", StringComparison.OrdinalIgnoreCase))
        {
            Say("Error: unsupported model format [" + model + "]");
            return 1;
        }
        if (!File.Exists(model))
        {
            Say("Error: could not open file [" + model + "]");
            return 1;
        }

        var vertices = new List<double[]>();
        var triangles = new List<int[]>();
        foreach (string raw in File.ReadAllLines(model))
        {
            string[] parts = raw.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length >= 4 && parts[0] == "v")
            {
                var v = new double[3];
                for (int k = 0; k < 3; k++)
                    v[k] = double.Parse(parts[k + 1], CultureInfo.InvariantCulture);
                vertices.Add(v);
            }
            else if (parts.Length >= 4 && parts[0] == "f")
            {
                var face = new int[parts.Length - 1];
                for (int k = 0; k < face.Length; k++)
                {
                    int i = Number(parts[k + 1].Split('/')[0]);
                    face[k] = i < 0 ? vertices.Count + i : i - 1;
                }
                for (int k = 2; k < face.Length; k++)
                    triangles.Add(new[] { face[0], face[k - 1], face[k] });
            }
        }
        Say("Read " + vertices.Count + " vertices, " + triangles.Count + " triangles from " + model);
        if (triangles.Count == 0)
        {
            Say("Error: the model has no faces");
            return 1;
        }

        foreach (string rotation in rotations)
        {
            Say("Rotating 90 degrees about " + (rotation == "-rotx" ? "X" : "Z"));
            foreach (var v in vertices)
            {
                double t;
                if (rotation == "-rotx") { t = v[1]; v[1] = -v[2]; v[2] = t; }
                else { t = v[0]; v[0] = -v[1]; v[1] = t; }
            }
        }

        // Scale the longest side to n voxels, at the grid's low corner or centred.
        var min = new double[] { double.MaxValue, double.MaxValue, double.MaxValue };
        var max = new double[] { double.MinValue, double.MinValue, double.MinValue };
        foreach (var v in vertices)
            for (int k = 0; k < 3; k++)
            {
                min[k] = Math.Min(min[k], v[k]);
                max[k] = Math.Max(max[k], v[k]);
            }
        double longest = Math.Max(max[0] - min[0], Math.Max(max[1] - min[1], max[2] - min[2]));
        double scale = longest > 0 ? n / longest : 1;
        var offset = new double[3];
        for (int k = 0; k < 3; k++)
            offset[k] = center ? (n - (max[k] - min[k]) * scale) / 2 : 0;
        Say("Voxel grid: " + n + " x " + n + " x " + n);

        // Set every voxel that a triangle passes through, sampling it at under half a voxel.
        grid = new bool[n * n * n];
        foreach (var tri in triangles)
        {
            var p = new double[3][];
            for (int c = 0; c < 3; c++)
            {
                p[c] = new double[3];
                for (int k = 0; k < 3; k++)
                    p[c][k] = (vertices[tri[c]][k] - min[k]) * scale + offset[k];
            }
            double edge = 0;
            for (int c = 0; c < 3; c++)
            {
                double d = 0;
                for (int k = 0; k < 3; k++)
                    d += Math.Pow(p[c][k] - p[(c + 1) % 3][k], 2);
                edge = Math.Max(edge, Math.Sqrt(d));
            }
            int steps = (int)Math.Ceiling(edge * 2) + 1;
            for (int i = 0; i <= steps; i++)
                for (int j = 0; i + j <= steps; j++)
                {
                    var cell = new int[3];
                    for (int k = 0; k < 3; k++)
                    {
                        double q = p[0][k] + (p[1][k] - p[0][k]) * i / steps + (p[2][k] - p[0][k]) * j / steps;
                        cell[k] = Math.Max(0, Math.Min(n - 1, (int)Math.Floor(q)));
                    }
                    grid[Idx(cell[0], cell[1], cell[2])] = true;
                }
        }

        // Fill the inside: every empty voxel that can't be reached from the border.
        if (!exact)
        {
            var outside = new bool[grid.Length];
            var stack = new Stack<int>();
            for (int x = 0; x < n; x++)
                for (int y = 0; y < n; y++)
                    for (int z = 0; z < n; z++)
                        if ((x == 0 || y == 0 || z == 0 || x == n - 1 || y == n - 1 || z == n - 1) && !grid[Idx(x, y, z)])
                        {
                            outside[Idx(x, y, z)] = true;
                            stack.Push(Idx(x, y, z));
                        }
            int[] dx = { 1, -1, 0, 0, 0, 0 }, dy = { 0, 0, 1, -1, 0, 0 }, dz = { 0, 0, 0, 0, 1, -1 };
            while (stack.Count > 0)
            {
                int i = stack.Pop(), x = i % n, z = i / n % n, y = i / n / n;
                for (int k = 0; k < 6; k++)
                {
                    int nx = x + dx[k], ny = y + dy[k], nz = z + dz[k];
                    if (nx < 0 || ny < 0 || nz < 0 || nx >= n || ny >= n || nz >= n)
                        continue;
                    int j = Idx(nx, ny, nz);
                    if (!grid[j] && !outside[j])
                    {
                        outside[j] = true;
                        stack.Push(j);
                    }
                }
            }
            for (int i = 0; i < grid.Length; i++)
                grid[i] = !outside[i];
        }

        // Each downsampling halves the grid; a coarse voxel is set when dmin of its 8 are.
        for (int d = 0; d < downs; d++)
        {
            int fine = n;
            bool[] old = grid;
            n = fine / 2;
            grid = new bool[n * n * n];
            for (int x = 0; x < n; x++)
                for (int y = 0; y < n; y++)
                    for (int z = 0; z < n; z++)
                    {
                        int count = 0;
                        for (int k = 0; k < 8; k++)
                            if (old[((2 * y + (k >> 1 & 1)) * fine + 2 * z + (k >> 2)) * fine + 2 * x + (k & 1)])
                                count++;
                        grid[Idx(x, y, z)] = count >= dmin;
                    }
            Say("Downsampled to " + n + " x " + n + " x " + n);
        }

        if (removeInner)
        {
            bool[] old = (bool[])grid.Clone();
            for (int x = 1; x < n - 1; x++)
                for (int y = 1; y < n - 1; y++)
                    for (int z = 1; z < n - 1; z++)
                        if (old[Idx(x - 1, y, z)] && old[Idx(x + 1, y, z)] && old[Idx(x, y - 1, z)]
                            && old[Idx(x, y + 1, z)] && old[Idx(x, y, z - 1)] && old[Idx(x, y, z + 1)])
                            grid[Idx(x, y, z)] = false;
            Say("Removed inner voxels");
        }

        var blocks = new byte[grid.Length];
        int set = 0;
        for (int i = 0; i < grid.Length; i++)
            if (grid[i])
            {
                blocks[i] = (byte)blockId;
                set++;
            }
        Say("Voxels set: " + set);

        string output = Path.ChangeExtension(model, ".schematic");
        Say("VoxelFile::write_file(" + output + ")");
        using (var file = new GZipStream(File.Create(output), CompressionMode.Compress))
        using (var nbt = new BinaryWriter(file))
        {
            Tag(nbt, 10, "Schematic");
            foreach (string size in new[] { "Width", "Height", "Length" })
            {
                Tag(nbt, 2, size);
                BigEndian(nbt, n, 2);
            }
            Tag(nbt, 8, "Materials");
            Text(nbt, "Alpha");
            Tag(nbt, 7, "Blocks");
            BigEndian(nbt, blocks.Length, 4);
            nbt.Write(blocks);
            Tag(nbt, 7, "Data");
            BigEndian(nbt, blocks.Length, 4);
            nbt.Write(new byte[blocks.Length]);
            foreach (string list in new[] { "Entities", "TileEntities" })
            {
                Tag(nbt, 9, list);
                nbt.Write((byte)10);
                BigEndian(nbt, 0, 4);
            }
            nbt.Write((byte)0);
        }
        return 0;
    }

    // An NBT tag's head: its type, then its name.
    static void Tag(BinaryWriter nbt, byte type, string name)
    {
        nbt.Write(type);
        Text(nbt, name);
    }

    // An NBT string: its length, then its bytes.
    static void Text(BinaryWriter nbt, string text)
    {
        BigEndian(nbt, text.Length, 2);
        nbt.Write(Encoding.ASCII.GetBytes(text));
    }

    static void BigEndian(BinaryWriter nbt, int value, int bytes)
    {
        for (int b = bytes - 1; b >= 0; b--)
            nbt.Write((byte)(value >> (8 * b)));
    }
}
