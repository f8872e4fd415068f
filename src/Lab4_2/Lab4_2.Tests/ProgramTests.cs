using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Tao.OpenGl;
using Tao_test;
using WindowsFormsApplication1;
using Xunit;

namespace Lab4_2.Tests
{
	[Collection("Form1")]
	public class ProgramTests
	{
		readonly Form1Fixture lab;

		/// <summary>
		/// The layout must match glibc's mallinfo2: ten size_t fields in this order.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		struct MallInfo2
		{
			public UIntPtr arena, ordblks, smblks, hblks, hblkhd, usmblks, fsmblks, uordblks, fordblks, keepcost;
		}

		/// <summary>
		/// This resolves only where libc is glibc, as on Linux.
		/// </summary>
		[DllImport("libc")]
		static extern MallInfo2 mallinfo2();

		public ProgramTests(Form1Fixture lab)
		{
			this.lab = lab;
			lab.Click("button5");
		}

		[Fact]
		public void StartShowsTheCoverThenTheScene()
		{
			PictureBox cover = lab.Get<PictureBox>("pictureBox2");
			// Child index 0 is the front of the z-order, so the cover hides the scene.
			Assert.True(lab.Run(() => cover.Visible && lab.Form.Controls.GetChildIndex(cover) == 0));
			lab.Raise(cover, "OnClick", EventArgs.Empty);
			Assert.False(lab.Run(() => cover.Visible));

			lab.Run(() =>
			{
				// Clears errors left by earlier calls, so the check below sees only those from
				// this frame.
				while (Gl.glGetError() != Gl.GL_NO_ERROR)
				{
				}
			});
			lab.Frames(1);
			Assert.Equal(Gl.GL_NO_ERROR, lab.Run(() => Gl.glGetError()));
			// GL rows count from the bottom, so Height - 2 reads near the top-left corner. Each
			// range allows either rounding of the clear colour to a byte.
			byte[] background = lab.Pixel(2, lab.Get<Control>("OpenGlwindow").Height - 2);
			Assert.InRange(background[0], 127, 128);
			Assert.InRange(background[1], 178, 179);
			Assert.Equal(255, background[2]);
		}

		// Each frame loads the textures from their files about ten times: the native memory in use
		// stays level only when each loaded bitmap is disposed, not left to a garbage collection
		// (a batch that a collection ran through is tried again).
		[Fact]
		public void LoadingTheTexturesLeavesNoBitmapBehind()
		{
			MethodInfo load = typeof(Form1).GetMethod("LoadTextureIndex", BindingFlags.NonPublic | BindingFlags.Instance);
			lab.Frames(1);
			long grew;
			int collections, tries = 0;
			do
			{
				GC.Collect();
				// Finalizers that free native memory run before the baseline is taken.
				GC.WaitForPendingFinalizers();
				// If a collection runs during the batch, it may have freed bitmaps and hidden a
				// leak, so the batch is tried again, up to ten times.
				collections = GC.CollectionCount(0);
				long before = (long)mallinfo2().uordblks;
				lab.Run(() =>
				{
					// 1 + i % 5 cycles through texture indices 1 to 5.
					for (int i = 0; i < 2000; i++)
						load.Invoke(lab.Form, new object[] { 1 + i % 5 });
				});
				grew = (long)mallinfo2().uordblks - before;
			}
			while (GC.CollectionCount(0) != collections && ++tries < 10);
			// 256 << 10 = 262144 bytes, the growth allowed over 2000 loads.
			Assert.InRange(grew, long.MinValue, 256 << 10);
		}

		// The screw, the vessel and the pump's base each draw with the texture that they have just
		// loaded, under a name of its own, and leave texturing off for the parts drawn after them.
		[Theory]
		[InlineData("vint", "texture")]
		[InlineData("Sosud", "texture")]
		[InlineData("Nasos", "texture1")]
		public void EachPartDrawsWithTheTextureItLoads(string part, string loaded)
		{
			MethodInfo draw = typeof(Form1).GetMethod(part, BindingFlags.NonPublic | BindingFlags.Instance);
			int[] bound = new int[1];
			bool textured = lab.Run(() =>
			{
				// Parts that take a parameter are drawn with 0.
				draw.Invoke(lab.Form, draw.GetParameters().Length == 0 ? null : new object[] { 0 });
				Gl.glGetIntegerv(Gl.GL_TEXTURE_BINDING_2D, bound);
				return Gl.glIsEnabled(Gl.GL_TEXTURE_2D);
			});
			Assert.NotEqual(0, bound[0]);
			Assert.Equal(lab.Get<int[]>(loaded)[0], bound[0]);
			Assert.False(textured);
		}

		// Sets the form's client size and waits until a paint has set the viewport for the view.
		float[] Resize(Size client, Control view)
		{
			lab.Run(() => lab.Form.ClientSize = client);
			float[] viewport = null;
			for (int wait = 0; wait < 100; wait++)
			{
				// The paint arrives through the form's message loop, so the test thread sleeps and
				// polls, at most 100 × 50 ms = 5 s.
				Thread.Sleep(50);
				viewport = lab.GlFloats(Gl.GL_VIEWPORT, 4);
				if (viewport[2] == Math.Max(view.Width, 1) && viewport[3] == Math.Max(view.Height, 1))
					break;
			}
			return viewport;
		}

		[Fact]
		public void ResizeRedrawsAtTheNewSize()
		{
			Control view = lab.Get<Control>("OpenGlwindow");
			Size size = lab.Run(() => lab.Form.ClientSize);
			Size before = lab.Run(() => view.Size);
			try
			{
				float[] viewport = Resize(new Size(size.Width + 100, size.Height + 60), view);
				Assert.Equal(new Size(before.Width + 100, before.Height + 60), lab.Run(() => view.Size));
				Assert.Equal(new float[] { 0, 0, view.Width, view.Height }, viewport);

				// shrunk until the view has no width or height, as a minimized window
				Resize(size - before, view);
				Assert.Equal(Size.Empty, lab.Run(() => view.Size));
				// With a zero-size view, the projection must still hold no NaN or infinity.
				Assert.All(lab.GlFloats(Gl.GL_PROJECTION_MATRIX, 16), value => Assert.False(float.IsNaN(value) || float.IsInfinity(value)));
			}
			finally
			{
				// Puts the size back so later tests sharing the form see it unchanged.
				Resize(size, view);
			}
		}

		[Fact]
		public void TableButtonOpensTheTableThatComputesGamma()
		{
			lab.Click("button3");
			Form2 table = lab.Get<Form2>("tableForm");
			Assert.True(lab.Run(() => table.Visible));
			DataGridView grid = (DataGridView)table.Controls["dataGridView1"];
			// The rows hold a valid pair, an empty h2, a non-number and h2 equal to h1. Only the
			// first gives gamma: 15 / (15 - 6) = 15/9.
			string[,] readings = { { "15", "6" }, { "15", "" }, { "15", "шесть" }, { "15", "15" } };
			object[] gammas = lab.Run(() =>
			{
				object[] values = new object[readings.GetLength(0)];
				for (int row = 0; row < values.Length; row++)
				{
					grid.Rows.Add();
					grid.Rows[row].Cells[0].Value = readings[row, 0];
					grid.Rows[row].Cells[1].Value = readings[row, 1];
					values[row] = grid.Rows[row].Cells[2].Value;
				}
				return values;
			});
			Assert.Equal(15.0 / 9.0, (double)gammas[0], 9);
			Assert.Equal(new object[] { null, null, null }, new[] { gammas[1], gammas[2], gammas[3] });

			lab.Click("button3");
			// A second press closes the table and disposes it.
			Assert.True(lab.Run(() => table.IsDisposed));

			// closed by its own close box, the table opens again at the next press
			lab.Click("button3");
			lab.Run(() => lab.Get<Form2>("tableForm").Close());
			lab.Click("button3");
			Assert.True(lab.Run(() => lab.Get<Form2>("tableForm").Visible));
			lab.Click("button3");
		}

		[Fact]
		public void HelpFileIsAPdfInTheOutputFolder()
		{
			byte[] start = new byte[4];
			// The path is relative to the working directory, so the file must be copied next to
			// the tests.
			using (FileStream help = File.OpenRead("about.pdf"))
				help.Read(start, 0, start.Length);
			Assert.Equal("%PDF", Encoding.ASCII.GetString(start));
		}

		/// <summary>
		/// This disposes the shared form, so any test after it in the same run would fail. The
		/// trait lets it run in a job of its own.
		/// </summary>
		[Fact]
		[Trait("Job", "Exit")]
		public void ExitClosesTheProgram()
		{
			lab.Run(() => lab.Get<ToolStripMenuItem>("выходToolStripMenuItem").PerformClick());
			// The form may close after the click returns, so this polls for up to 5 s.
			for (int wait = 0; wait < 100 && !lab.Form.IsDisposed; wait++)
				Thread.Sleep(50);
			Assert.True(lab.Form.IsDisposed);
		}
	}
}
