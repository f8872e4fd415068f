/*
 * Drives the shared Form1 through whole experiments by clicking its buttons and calling its
 * Render_timer tick frame by frame, then reads its private fields to check the liquid level, the
 * pump, the gas choice and the manometer close-up. The constructor runs before each test, clicking
 * button5 and clearing the gas list, so every test starts from that state.
 */
using System;
using System.Windows.Forms;
using Tao.OpenGl;
using Xunit;

namespace Lab4_2.Tests
{
	[Collection("Form1")]
	public class ExperimentTests
	{
		readonly Form1Fixture lab;
		readonly ComboBox gases;

		public ExperimentTests(Form1Fixture lab)
		{
			this.lab = lab;
			gases = lab.Get<ComboBox>("comboBox1");
			lab.Click("button5");
			lab.Run(() => gases.SelectedIndex = -1);
		}

		float Level
		{
			get { return lab.Get<float>("dh"); }
		}

		// Pumps gas in, then waits until the gas has cooled and the level has settled at h1.
		float PumpAndSettle()
		{
			lab.Click("button1");
			lab.FramesUntil(() => lab.Get<bool>("opusk_water"), 300);
			// rand_doub is read only after opusk_water holds; settled is the level the cooling gas
			// must fall to from 19.
			double settled = 19 - lab.Get<double>("rand_doub");
			lab.FramesUntil(() => Level <= settled, 700);
			return Level;
		}

		[Fact]
		public void PumpRaisesTheLevelTo19ThenTheCoolingGasLowersIt()
		{
			lab.Click("button1");
			lab.Frames(1);
			Assert.Equal(0.1f, Level, 4);
			Assert.Equal(5f, lab.Get<float>("povorot"));
			lab.Click("button1");
			int frames = lab.FramesUntil(() => lab.Get<bool>("opusk_water"), 300);
			// FramesUntil counts only the frames run before opusk_water held, so the climb to 19
			// takes 185 to 195 frames.
			Assert.InRange(frames, 185, 195);
			Assert.Equal(19f, Level);

			double settled = 19 - lab.Get<double>("rand_doub");
			lab.Click("button1");
			lab.Frames(1);
			// One frame after the third click the level has already fallen by 0.008.
			Assert.Equal(19f - 0.008f, Level, 4);
			lab.FramesUntil(() => Level <= settled, 700);
			float h1 = Level;
			Assert.InRange(h1, settled - 0.01, settled);
			lab.Frames(5);
			// Five more frames leave h1 unchanged, so the level stays settled.
			Assert.Equal(h1, Level);
		}

		[Fact]
		public void ReleaseGivesTheGammaOfEachGas()
		{
			lab.Click("button4");
			lab.Frames(3);
			Assert.Equal(0f, Level);
			Assert.False(lab.Get<bool>("activ_spusk"));

			double[] gammas = { 5.0 / 3.0, 7.0 / 5.0, 4.0 / 3.0 };
			for (int gas = 0; gas < gammas.Length; gas++)
			{
				lab.Click("button5");
				lab.Run(() => gases.SelectedIndex = gas);
				float h1 = PumpAndSettle();

				lab.Click("button4");
				float lid = 0;
				// lid keeps the largest dhg seen while waiting for gas_upper, so the release can
				// be shown to have lifted dhg to at least 2.
				lab.FramesUntil(() =>
				{
					lid = Math.Max(lid, lab.Get<float>("dhg"));
					return lab.Get<bool>("gas_upper");
				}, 100);
				Assert.InRange(Level, 0f, 0.01f);
				float last = -1;
				// Stops once two frames in a row read the same level, or after 2000 frames.
				lab.FramesUntil(() =>
				{
					bool still = Level == last;
					last = Level;
					return still;
				}, 2000);
				Assert.True(lid >= 2);
				Assert.Equal(0f, lab.Get<float>("dhg"));

				float h2 = Level;
				double allowed = 0.2 + 0.01;
				// h1 - h2 may differ from h1 / gamma by 0.21 either way; e.g. h1 = 18 and gamma
				// 1.4 expect 12.857, so the ratio may run from 18 / 13.067 ≈ 1.378 to 18 / 12.647
				// ≈ 1.423.
				Assert.InRange(h1 / (h1 - h2), h1 / (h1 / gammas[gas] + allowed), h1 / (h1 / gammas[gas] - allowed));
			}
		}

		[Fact]
		public void GasListIsIgnoredWhileGasIsPumped()
		{
			lab.Run(() => gases.SelectedIndex = 0);
			lab.Click("button1");
			lab.Frames(1);
			lab.Run(() => gases.SelectedIndex = 1);
			Assert.True(lab.Get<bool>("OneAtom"));
			Assert.False(lab.Get<bool>("TwoAtom"));
		}

		[Fact]
		public void ShowManometerDrawsItsCloseUp()
		{
			CheckBox show = lab.Get<CheckBox>("checkBox1");
			// a point of the close-up's board, away from its scale and tubes
			float[] projection = lab.GlFloats(Gl.GL_PROJECTION_MATRIX, 16);
			float[] viewport = lab.GlFloats(Gl.GL_VIEWPORT, 4);
			// Maps the scene point (48.75, -45) into window pixels through the projection's scale
			// and offset terms and the viewport, with no modelview transform applied.
			int x = (int)(viewport[0] + (projection[0] * 65 * 0.75f + projection[12] + 1) / 2 * viewport[2]);
			int y = (int)(viewport[1] + (projection[5] * -60 * 0.75f + projection[13] + 1) / 2 * viewport[3]);

			lab.Run(() => show.Checked = true);
			lab.Frames(1);
			Assert.Equal(new byte[] { 255, 255, 255 }, lab.Pixel(x, y));
			lab.Run(() => show.Checked = false);
			lab.Frames(1);
			Assert.NotEqual(new byte[] { 255, 255, 255 }, lab.Pixel(x, y));
		}

		[Fact]
		public void NewExperimentAfterAReleaseStartsAgain()
		{
			lab.Click("button1");
			lab.FramesUntil(() => lab.Get<bool>("opusk_water"), 300);
			lab.Click("button4");
			lab.FramesUntil(() => lab.Get<bool>("gas_upper"), 100);
			lab.Frames(5);

			lab.Click("button5");
			// button5 sets the level back to 0 even after a release.
			Assert.Equal(0f, Level);
			lab.Click("button1");
			lab.Frames(1);
			Assert.Equal(0.1f, Level, 4);
		}
	}
}
