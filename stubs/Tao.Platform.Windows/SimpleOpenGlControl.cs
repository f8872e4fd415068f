// Stand-in for the Tao Framework's Tao.Platform.Windows.SimpleOpenGlControl, whose WGL context
// cannot be made under Mono on Linux. A UserControl with only the members that Lab4_2 uses:
// it makes a GLX context (Tao.Platform.X11) for the control's own X window and draws through it.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Tao.Platform.X11;

namespace Tao.Platform.Windows
{
	public class SimpleOpenGlControl : UserControl
	{
		IntPtr display;
		IntPtr context;

		public byte AccumBits { get; set; }
		public bool AutoCheckErrors { get; set; }
		public bool AutoFinish { get; set; }
		public bool AutoMakeCurrent { get; set; }
		public bool AutoSwapBuffers { get; set; }
		public byte ColorBits { get; set; }
		public byte DepthBits { get; set; }
		public byte StencilBits { get; set; }

		[DllImport("libX11.so.6")]
		static extern IntPtr XOpenDisplay(IntPtr displayName);

		[DllImport("libX11.so.6")]
		static extern int XDefaultScreen(IntPtr display);

		public SimpleOpenGlControl()
		{
			SetStyle(ControlStyles.Opaque | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
		}

		public void InitializeContexts()
		{
			display = XOpenDisplay(IntPtr.Zero);
			int[] attributes = { Glx.GLX_RGBA, Glx.GLX_DOUBLEBUFFER, Glx.GLX_DEPTH_SIZE, DepthBits, 0 };
			IntPtr visual = Glx.glXChooseVisual(display, XDefaultScreen(display), attributes);
			context = Glx.glXCreateContext(display, visual, IntPtr.Zero, true);
			Glx.glXMakeCurrent(display, Handle, context);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (AutoMakeCurrent)
			{
				Glx.glXMakeCurrent(display, Handle, context);
			}
			base.OnPaint(e);
			if (AutoSwapBuffers)
			{
				Glx.glXSwapBuffers(display, Handle);
			}
		}
	}
}
