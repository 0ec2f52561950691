// Stand-in for the outside CAD programs LayoutDesign.exe and ElectricDesign.exe, which the layout and electric pages
// (CADPageControl) start and drive with window messages (CADBroadcast). Plain: no drawing engine; its drawing is what
// it was told: the system text and the input commands, strings and parameters. Its window shows inside the host
// control, as a list of the system's elements and the inputs; its picture shows the same. Messages cross through the
// user32 stand-in (stubs/User32/user32.c), whose way of carrying WM_COPYDATA (a file named by the token in lParam, the
// answer written beside it) is read here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CADStandIn
{
	static class Program
	{
		const int HostInitialize = 2125;

		[DllImport("user32.dll")]
		static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll")]
		static extern bool IsWindow(IntPtr hWnd);

		[DllImport("user32.dll")]
		static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

		/// <summary>Command line: host control handle, host application handle, application name, revision, registry path.</summary>
		[STAThread]
		static void Main(string[] args)
		{
			IntPtr host = (IntPtr)long.Parse(args[0]);
			Form app = new Form();
			app.Text = Path.GetFileNameWithoutExtension(Application.ExecutablePath) + " - " + args[2];
			app.FormBorderStyle = FormBorderStyle.None;
			app.ShowInTaskbar = false;
			Drawing drawing = new Drawing(Path.GetFileNameWithoutExtension(Application.ExecutablePath));
			drawing.Dock = DockStyle.Fill;
			app.Controls.Add(drawing);
			// Shown in the host control, which sizes it.
			app.Show();
			SetParent(app.Handle, host);
			PostMessage(host, HostInitialize, drawing.Handle, app.Handle);
			// Ends with its host: the host closes it, or its window is gone.
			Timer watch = new Timer();
			watch.Interval = 1000;
			watch.Tick += delegate { if (!IsWindow(host)) Application.Exit(); };
			watch.Start();
			Application.Run();
		}
	}

	/// <summary>The drawing window: answers the host's CADBroadcast messages.</summary>
	class Drawing : Control
	{
		const int WM_COPYDATA = 0x4A;
		const int MSG_PVSYSTEM = 2126, MSG_OPENFILE = 2127, MSG_SAVEFILE = 2128, MSG_INPUTCOMMAND = 2129, MSG_INPUTSTRING = 2130,
			MSG_INPUTPARAMETER = 2131, MSG_DRAWINGMODIFIED = 2132, MSG_VIEWPVELEMENT_IN_CAD = 2136, MSG_SAVEWMF = 2137, MSG_CLOSECADPAGE = 2139;

		readonly string kind;
		string system = "";
		string shown = "";
		readonly List<string> inputs = new List<string>();
		bool modified;

		public Drawing(string kind)
		{
			this.kind = kind;
			BackColor = Color.White;
		}

		/// <summary>What it shows, a line each: the system's elements (kind and name), then the inputs.</summary>
		GraphicsPath Lines()
		{
			List<string> lines = new List<string>();
			foreach (Match e in Regex.Matches(system, "</(PV\\w+)/;Name/=(.*?)/;"))
				lines.Add(e.Groups[1].Value + " " + e.Groups[2].Value);
			lines.AddRange(inputs);
			GraphicsPath path = new GraphicsPath();
			for (int i = 0; i < lines.Count; i++)
				path.AddString(lines[i], FontFamily.GenericSansSerif, 0, 16, new PointF(20, 20 + 22 * i), StringFormat.GenericDefault);
			return path;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			using (GraphicsPath path = Lines())
				e.Graphics.FillPath(Brushes.Black, path);
		}

		protected override void WndProc(ref Message m)
		{
			if (m.Msg != WM_COPYDATA)
			{
				base.WndProc(ref m);
				return;
			}
			string file = Path.Combine(Path.GetTempPath(), "user32-copydata-" + (uint)(long)m.LParam);
			int answer = 0;
			try
			{
				byte[] data = File.ReadAllBytes(file);
				int eol = Array.IndexOf(data, (byte)'\n');
				answer = Answer(int.Parse(Encoding.ASCII.GetString(data, 0, eol)), Encoding.UTF8.GetString(data, eol + 1, data.Length - eol - 1));
			}
			finally
			{
				File.WriteAllText(file + ".tmp", answer.ToString());
				File.Move(file + ".tmp", file + ".ret");
			}
		}

		int Answer(int id, string data)
		{
			Invalidate();
			switch (id)
			{
				case MSG_PVSYSTEM:
					// The host's own data: the drawing changes only by the inputs.
					system = data;
					return 1;
				case MSG_OPENFILE:
					return Open(data) ? 1 : 0;
				case MSG_SAVEFILE:
					return Save(data) ? 1 : 0;
				case MSG_INPUTCOMMAND:
				case MSG_INPUTSTRING:
				case MSG_INPUTPARAMETER:
					inputs.Add(new[] { "Command", "String", "Parameter" }[id - MSG_INPUTCOMMAND] + " " + data);
					modified = true;
					return 1;
				case MSG_DRAWINGMODIFIED:
					return modified ? 1 : 0;
				case MSG_VIEWPVELEMENT_IN_CAD:
					shown = data;
					return system != "" ? 1 : 0;
				case MSG_SAVEWMF:
					using (GraphicsPath path = Lines())
						return Picture.Save(data, path) ? 1 : 0;
				case MSG_CLOSECADPAGE:
					shown = "";
					return 1;
			}
			return 0;
		}

		/// <summary>The drawing file: the program's name, the system text, the inputs.</summary>
		bool Save(string path)
		{
			try
			{
				using (BinaryWriter w = new BinaryWriter(File.Create(path)))
				{
					w.Write(kind);
					w.Write(system);
					w.Write(inputs.Count);
					foreach (string s in inputs)
						w.Write(s);
				}
				modified = false;
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>Reads a drawing file of this program; another's is refused.</summary>
		bool Open(string path)
		{
			try
			{
				using (BinaryReader r = new BinaryReader(File.OpenRead(path)))
				{
					if (r.ReadString() != kind)
						return false;
					string sys = r.ReadString();
					List<string> list = new List<string>();
					for (int n = r.ReadInt32(); n > 0; n--)
						list.Add(r.ReadString());
					system = sys;
					inputs.Clear();
					inputs.AddRange(list);
				}
				modified = false;
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}

namespace CADStandIn
{
	/// <summary>The drawing's picture: an enhanced metafile of a 1000 x 500 page with its frame and the drawing's lines as
	/// filled outlines (System.Drawing records no metafile here, and Mono's player draws no text records).</summary>
	static class Picture
	{
		static void Record(BinaryWriter w, int type, params int[] values)
		{
			w.Write(type);
			w.Write(8 + 4 * values.Length);
			foreach (int v in values)
				w.Write(v);
		}

		public static bool Save(string path, GraphicsPath lines)
		{
			try
			{
				// The outlines as polygons, a figure each: the letters' (turning one way) black, then their holes (turning the
				// other way) white, as Mono's player fills each polygon alone. A lone point fills nothing, and the player
				// refuses it. A point's x and y are of 16 bits each.
				lines.Flatten();
				PathData outlines = lines.PathData;
				List<int>[] polygons = { new List<int>(), new List<int>() }, points = { new List<int>(), new List<int>() };
				for (int i = 0, n; i < outlines.Points.Length; i += n)
				{
					for (n = 1; i + n < outlines.Points.Length && (outlines.Types[i + n] & 7) != 0; n++)
						;
					if (n == 1)
						continue;
					double turn = 0;
					for (int k = i; k < i + n; k++)
					{
						PointF a = outlines.Points[k], b = outlines.Points[k + 1 < i + n ? k + 1 : i];
						turn += a.X * b.Y - b.X * a.Y;
					}
					int hole = turn < 0 ? 1 : 0;
					polygons[hole].Add(n);
					for (int k = i; k < i + n; k++)
						points[hole].Add((int)outlines.Points[k].X & 0xFFFF | (int)outlines.Points[k].Y << 16);
				}
				MemoryStream records = new MemoryStream();
				BinaryWriter r = new BinaryWriter(records);
				Record(r, 43, 10, 10, 989, 489);                        // EMR_RECTANGLE
				Record(r, 37, unchecked((int)0x80000008));             // EMR_SELECTOBJECT: no pen
				for (int hole = 0; hole < 2; hole++)
				{
					// EMR_SELECTOBJECT: black brush, then white; EMR_POLYPOLYGON16: bounds, polygons, points, each
					// polygon's count, the points.
					Record(r, 37, unchecked((int)0x80000004) - 4 * hole);
					List<int> poly = new List<int> { 0, 0, 999, 499, polygons[hole].Count, points[hole].Count };
					poly.AddRange(polygons[hole]);
					poly.AddRange(points[hole]);
					Record(r, 91, poly.ToArray());
				}
				Record(r, 14, 0, 16, 20);                              // EMR_EOF
				using (BinaryWriter w = new BinaryWriter(File.Create(path)))
				{
					// EMR_HEADER: bounds (pixels), frame (0.01 mm), " EMF", version, bytes, records, handles, no description
					// or palette, device 1000 x 500 pixels of 250 x 125 mm.
					Record(w, 1, 0, 0, 999, 499, 0, 0, 24975, 12475, 0x464D4520, 0x10000, 88 + (int)records.Length, 8, 1, 0, 0, 0, 1000, 500, 250, 125);
					w.Write(records.ToArray());
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
