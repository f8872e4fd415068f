/*
 * Checks how the OpenGL view answers the mouse and the arrow keys by raising the control's
 * protected On... handlers and reading xRot or the modelview matrix. Mouse sends left-button
 * events at y = 100, so only x and the wheel delta change.
 */
using System.Windows.Forms;
using Tao.OpenGl;
using Xunit;

namespace Lab4_2.Tests
{
	[Collection("Form1")]
	public class ViewTests
	{
		readonly Form1Fixture lab;
		readonly Control view;

		public ViewTests(Form1Fixture lab)
		{
			this.lab = lab;
			view = lab.Get<Control>("OpenGlwindow");
			lab.Click("button5");
		}

		float Turn
		{
			get { return lab.Get<float>("xRot"); }
		}

		void Mouse(string method, int x, int delta = 0)
		{
			lab.Raise(view, method, new MouseEventArgs(MouseButtons.Left, 1, x, 100, delta));
		}

		[Fact]
		public void MouseDragTurnsTheScene()
		{
			float start = Turn;
			Mouse("OnMouseDown", 100);
			Mouse("OnMouseMove", 120);
			Assert.Equal(start + 6, Turn);
			Mouse("OnMouseMove", 110);
			Assert.Equal(start, Turn);
			Mouse("OnMouseUp", 110);
			// After OnMouseUp a move no longer turns the scene.
			Mouse("OnMouseMove", 150);
			Assert.Equal(start, Turn);

			Mouse("OnMouseDown", 100);
			// A move past the view's right edge and back inside must leave xRot where it started.
			Mouse("OnMouseMove", view.Width + 10);
			Mouse("OnMouseMove", 150);
			Assert.Equal(start, Turn);
		}

		[Fact]
		public void WheelZoomsAndArrowKeysMoveTheScene()
		{
			float[] before = lab.GlFloats(Gl.GL_MODELVIEW_MATRIX, 16);
			Mouse("OnMouseWheel", 100, 120);
			float[] after = lab.GlFloats(Gl.GL_MODELVIEW_MATRIX, 16);
			// A wheel delta of 120 scales element 0 by 1.5 and leaves the translation alone; -120
			// scales it by 0.75.
			Assert.Equal(before[0] * 1.5f, after[0], 4);
			Assert.Equal(before[12], after[12], 4);
			Mouse("OnMouseWheel", 100, -120);
			Assert.Equal(after[0] * 0.75f, lab.GlFloats(Gl.GL_MODELVIEW_MATRIX, 16)[0], 4);

			Keys[] keys = { Keys.Up, Keys.Down, Keys.Right, Keys.Left };
			int[] axes = { 1, 1, 0, 0 };
			float[] steps = { 2, -2, 2, -2 };
			for (int i = 0; i < keys.Length; i++)
			{
				before = lab.GlFloats(Gl.GL_MODELVIEW_MATRIX, 16);
				lab.Raise(view, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(keys[i]));
				after = lab.GlFloats(Gl.GL_MODELVIEW_MATRIX, 16);
				// Each key moves the translation (elements 12 to 14) by ±2 along the matrix's y
				// column for Up and Down, or its x column for Left and Right.
				for (int row = 0; row < 3; row++)
					Assert.Equal(before[12 + row] + steps[i] * before[4 * axes[i] + row], after[12 + row], 3);
			}
		}
	}
}
