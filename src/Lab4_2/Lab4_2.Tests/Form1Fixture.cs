using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Tao.OpenGl;
using Tao_test;
using Xunit;

namespace Lab4_2.Tests
{
	// Every test shares one Form1, run as Program runs it: Form1_Load calls Glut.glutInit(),
	// and freeglut ends the whole process on a second glutInit().
	public class Form1Fixture : IDisposable
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		public Form1 Form;
		readonly Thread thread;

		public Form1Fixture()
		{
			ManualResetEvent shown = new ManualResetEvent(false);
			thread = new Thread(() =>
			{
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Form = new Form1();
				Form.Shown += (sender, e) => shown.Set();
				Application.Run(Form);
			});
			// Windows Forms needs its UI thread in a single-threaded apartment.
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			// Form is set and its handle exists only once Shown fires. Invoke before that would
			// fail.
			shown.WaitOne();
			// With the timer stopped, frames run only when a test calls FramesUntil, so frame
			// counts are repeatable.
			Run(() => Get<System.Windows.Forms.Timer>("Render_timer").Stop());
		}

		public void Run(Action action)
		{
			Form.Invoke(action);
		}

		public T Run<T>(Func<T> function)
		{
			return (T)Form.Invoke(function);
		}

		/// <summary>
		/// A misspelt field name makes GetField return null, and GetValue then throws.
		/// </summary>
		public T Get<T>(string field)
		{
			return (T)typeof(Form1).GetField(field, Private).GetValue(Form);
		}

		public void Click(string button)
		{
			Run(() => Get<Button>(button).PerformClick());
		}

		// Raises a control's event through its protected On... method, as a user's input does.
		public void Raise(Control control, string method, EventArgs e)
		{
			Run(() => typeof(Control).GetMethod(method, Private).Invoke(control, new object[] { e }));
		}

		// Runs Render_timer's Tick handler once a frame until done() holds; returns the frames run.
		public int FramesUntil(Func<bool> done, int limit)
		{
			MethodInfo tick = typeof(Form1).GetMethod("Render_timer_Tick", Private);
			return Run(() =>
			{
				int frames = 0;
				while (frames < limit && !done())
				{
					tick.Invoke(Form, new object[] { Form, EventArgs.Empty });
					frames++;
				}
				return frames;
			});
		}

		public void Frames(int count)
		{
			FramesUntil(() => false, count);
		}

		public byte[] Pixel(int x, int y)
		{
			byte[] rgb = new byte[3];
			Run(() => Gl.glReadPixels(x, y, 1, 1, Gl.GL_RGB, Gl.GL_UNSIGNED_BYTE, rgb));
			return rgb;
		}

		public float[] GlFloats(int name, int count)
		{
			float[] values = new float[count];
			Run(() => Gl.glGetFloatv(name, values));
			return values;
		}

		public void Dispose()
		{
			// ExitClosesTheProgram disposes the form, and Invoke on a disposed form throws.
			if (!Form.IsDisposed)
				Run(() => Application.Exit());
			thread.Join();
		}
	}

	[CollectionDefinition("Form1")]
	public class Form1Collection : ICollectionFixture<Form1Fixture>
	{
	}
}
