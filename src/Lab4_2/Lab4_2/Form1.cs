/*
 * Draws an OpenGL model of a lab bench (table, pump with handwheel, glass balloon, tubes and a
 * liquid U-tube manometer) and animates a pump-and-release gas experiment. A 30 ms timer advances
 * a state machine held in shared fields (dh for the liquid level, dhg for the lid, and the phase
 * flags), then calls RenderScene_bal to redraw every part and its flattened shadows. Buttons only
 * set flags that the timer reads, and the combo box picks the gas type, which sets the final level
 * and the gas color. Draw helpers pass blend, depth-write, lighting and texture state on to the
 * next one, so their order matters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Tao.FreeGlut;
using Tao.OpenGl;
using Tao.Platform.Windows;
using WindowsFormsApplication1;

namespace Tao_test
{
	public partial class Form1 : Form
	{


		float factor = 4.0f;
		/// <summary>
		/// A fourth component of 0 makes this a directional light in OpenGL, shining along (-20,
		/// 70, 70). The same array feeds CreateShadowMatrix, so editing it moves the lighting and
		/// every projected shadow together.
		/// </summary>
		float[] LightPosition = { -20.0f, 70.0f, 70.0f, 0.0f };   //координаты источника освещения
		float[] LightAmbient = { 0.5f, 0.5f, 0.5f, 1.0f };
		float[] LightDiffuse = { 1.0f, 1.0f, 1.0f, 1.0f };

		int shadowTextureID;
		int shadowSize = 512;

		/// <summary>
		/// Drag state. MouseDown sets it inside the GL control. MouseUp clears it, and so does
		/// moving past the control's right or bottom edge. pred_x keeps the last x so MouseMove can
		/// tell which way the drag went.
		/// </summary>
		bool klick_down = false;
		int pred_x;
		int pred_y;


		/// <summary>
		/// Angle constant read by every tessellation loop in this class, both as a step size and as
		/// a loop bound, so changing it changes where each ring of vertices stops.
		/// </summary>
		double pi = 3.1415;
		/// <summary>
		/// Angle in degrees passed to glRotatef in RenderScene_bal; each MouseMove step of a drag
		/// adds or subtracts 6. yRot is the x part of that call's rotation axis and stays 0 here,
		/// so the scene turns about the Y axis.
		/// </summary>
		float  xRot = -25;
		float  yRot = 0;
		int parx = 800;
		int pary = 600;

		/// <summary>
		/// The timer sets this once pumping has brought dh to 19. While it is set and no release is
		/// active, dh sinks toward 19 − rand_doub. button4 and button5 clear it.
		/// </summary>
		bool opusk_water = false;

		/// <summary>
		/// Release-phase marker. The timer sets it once dh has dropped to 0 after the lid opens,
		/// and from then on dh climbs toward the final level.
		/// </summary>
		bool gas_upper = false;
		/// <summary>
		/// True while the pump runs. button1 sets it, and the timer clears it when dh reaches 19;
		/// button4 and button5 also clear it. DrawShadowsVint spins the wheel only while this is
		/// set and opusk_water is not.
		/// </summary>
		bool key_touch = false;


		/// <summary>
		/// Wheel angle in degrees. Both vint and DrawShadowsVint read it, so the wheel and its
		/// shadow stay aligned; button5 returns it to 0.
		/// </summary>
		float povorot = 0;

		/// <summary>
		/// Manometer reading in scene units. Water draws one liquid column up to 40 − dh and the
		/// other up to 40 + dh, so the columns differ by 2·dh. Pumping drives it from 0 to 19.
		/// </summary>
		float dh = 0;
		/// <summary>
		/// Lid lift, added to the lid's y in Gorlovina and DrawShadows. The release animation runs
		/// it from 0 up to 2 and back.
		/// </summary>
		float dhg = 0;

		/// <summary>
		/// Color offsets added to the gas base color in BalonVnutr. Each pumping tick adds one cw
		/// step (1.6 steps for many-atom gas), and each tick of the release drain subtracts 1.8
		/// steps.
		/// </summary>
		float CWR=0;
		float CWG=0;
		float CWB=0;

		/// <summary>
		/// BalonVnutr switches to fixed colors when this is 0 or at least 200; button5 sets it back
		/// to 0.
		/// </summary>
		int CountTimer=0;

		/// <summary>
		/// When true, RenderScene_bal draws the flat manometer close-up from CameraOnManometr on
		/// top of the scene. checkBox1 flips it.
		/// </summary>
		bool CameraView = false;

		/// <summary>
		/// Scale applied to every coordinate in CameraOnManometr. At 0.75 the board edges x = 60
		/// and 135 land at 45 and 101.25.
		/// </summary>
		float CameraPriblizhenie = 0.75f;
		/// <summary>
		/// Per-gas color steps, indexed like comboBox1: 0 one-atom, 1 two-atom, 2 many-atom.
		/// RenderScene_bal writes them on each call, and Form1_Load renders once before starting
		/// the timer, so they hold values before the first tick reads them.
		/// </summary>
		float[] cwR=new float[3];
		float[] cwG=new float[3];
		float[] cwB=new float[3];
		/// <summary>
		/// Random part of the final level after release. button4 sets it to NextDouble() / 2.5 −
		/// 0.2, which lies in [−0.2, 0.2).
		/// </summary>
		double rand_upper=0;
		/// <summary>
		/// Records whether button3's last click opened the Form2 window. button3 also checks
		/// IsDisposed, because Form2 can be closed from its own title bar without this flag
		/// changing.
		/// </summary>
		bool tableView=false;

		Form2 tableForm;

		/// <summary>
		/// Each array holds the single GL texture name that LoadTextureIndex uses for one image. 0
		/// means no name yet, so the first load generates one and later loads reuse it.
		/// </summary>
		int[] texture = new int[1];
		int[] texture1= new int[1];
		int[] texture2= new int[1];
		int[] texture3= new int[1];
		int[] texture4 = new int[1];

		/// <summary>
		/// One generator shared by the timer and button4, for the settled drop and the release
		/// offset.
		/// </summary>
		System.Random rand_p = new Random();

		/// <summary>
		/// Drop below 19 where the pumped gas settles. It is drawn when pumping ends, from a range
		/// that depends on gas type, and 19 − rand_doub is the settled level the release target is
		/// computed from.
		/// </summary>
		double rand_doub=0;

		/// <summary>
		/// Release phase. button4 sets it only after pumping has finished; only button5 clears it.
		/// </summary>
		bool activ_spusk = false;

		/// <summary>
		/// When true, doughnut draws the U-bend in plain black instead of translucent glass blue.
		/// </summary>
		bool ShadowTorus = false;
		/// <summary>
		/// Gas type. comboBox1_SelectedIndexChanged sets one flag and clears the other two. The
		/// flags select the base color in BalonVnutr, and in the timer the settled-drop range and
		/// the ratio used for the final level.
		/// </summary>
		bool OneAtom = false;
		bool TwoAtom = false;
		bool ManyAtom=true;

		/// <summary>
		/// Lid animation phases during release. Up raises dhg to 2 and then hands over to Down,
		/// which lowers it back to 0.
		/// </summary>
		bool CryshkaUp=false;
		bool CryshkaDown = false;

		/// <summary>
		/// 4×4 matrices in the column-major order glMultMatrixf expects, filled by
		/// CreateShadowMatrix. ShadowMatrixVint is refilled for two different planes within one
		/// frame, and each user recomputes it just before multiplying.
		/// </summary>
		float[] ShadowMatrix = new float[16];
		float[] ShadowMatrixVint = new float[16];
		float[] ShadowMatrixSosud = new float[16];
		/// <summary>
		/// Plane given as (a, b, c, d) for a·x + b·y + c·z + d = 0; this one is the floor y = 0.
		/// </summary>
		float[] planeNormal = { 0.0f, 1.0f, 0.0f, 0.0f };  //вектор нормали к плоскости пола
		/// <summary>
		/// Plane z = 0, used for the wheel shadow in DrawShadowsVint and for the manometer shadow
		/// drawn by ism_trub with u = 0.
		/// </summary>
		float[] planeNormalVint = { 0.0f, 0.0f, 1.0f, 0.0f };
		/// <summary>
		/// InitializeContexts creates the control's GL context. It has to follow
		/// InitializeComponent, which constructs OpenGlwindow, and come before Form1_Load, where
		/// the first Gl calls run.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			OpenGlwindow.InitializeContexts();
		}
       
		/// <summary>
		/// Sets an orthographic projection in which the shorter side of the control spans ±75 units
		/// and the longer side is widened by the aspect ratio, so shapes keep their proportions.
		/// For the designer size 852×547, aspect = 547/852 ≈ 0.642, giving x from about −116.8 to
		/// 116.8 and y from −75 to 75.
		/// </summary>
		void ChangeSize(int w, int h)
		{
			float range = 75.0f;

			// A zero width or height is raised to 1 so the aspect ratio never divides by zero.
			if (h == 0)
				h = 1;
			if (w == 0)
				w = 1;
			// aspect is height over width. In the wide case, dividing range by it widens x instead
			// of squeezing y.
			float aspect = (float)h / (float)w;

			Gl.glViewport(0, 0, w, h);

			Gl.glMatrixMode(Gl.GL_PROJECTION);
			Gl.glLoadIdentity();
			if (w <= h)
			{
				// Depth runs from −100 to 100 in eye z. The close-up in CameraOnManometr places
				// its layers up to z = 97.5 and relies on this range.
				Gl.glOrtho(-range, range, -range * aspect, range * aspect, -100.0, 100.0);
			}
			else
			{
				Gl.glOrtho(-range / aspect, range / aspect, -range, range, -100.0, 100.0);
			}

			// Ends with the modelview matrix current and reset to identity. Mouse-wheel zoom and
			// arrow-key panning multiply onto this matrix between frames, so each call here drops
			// any zoom or pan made so far.
			Gl.glMatrixMode(Gl.GL_MODELVIEW);
			Gl.glLoadIdentity();
		}

		/// <summary>
		/// Hooks the GL control's mouse and key events and sets GL state once. It then sizes the
		/// projection and renders one frame before starting the timer, so the cw color arrays are
		/// filled before the first tick.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			OpenGlwindow.MouseDown += new MouseEventHandler(OpenGlwindow_MouseDown);
			OpenGlwindow.MouseUp += new MouseEventHandler(OpenGlwindow_MouseUp);
			OpenGlwindow.MouseMove += new MouseEventHandler(OpenGlwindow_MouseMove);
			OpenGlwindow.MouseWheel += new MouseEventHandler(OpenGlwindow_MouseWheel);
			OpenGlwindow.PreviewKeyDown += new PreviewKeyDownEventHandler(OpenGlwindow_PreviewKeyDown);
			Glut.glutInit();                                    //инициализация Glut
			Glut.glutInitDisplayMode(Glut.GLUT_RGB | Glut.GLUT_DOUBLE | Glut.GLUT_DEPTH); //Режим Display (RGB, двойной буфер и буфер глубины)
			Gl.glClearColor(0.5f, 0.7f, 1.0f, 1.0f);             //Установка цвета очистки
			Gl.glColor3f(0.0f, 0.0f, 0.5f);                      //Установка текущего цвета рисования - синий
			Gl.glShadeModel(Gl.GL_SMOOTH);
			Gl.glEnable(Gl.GL_MULTISAMPLE);
			Gl.glEnable(Gl.GL_DEPTH_TEST);
			// LEQUAL lets a fragment at exactly the stored depth pass, so a shape drawn later on
			// the same surface still shows.
			Gl.glDepthFunc(Gl.GL_LEQUAL);
			Gl.glEnable(Gl.GL_FRONT_AND_BACK);
			// Many normals here are passed unscaled, such as (x2, 0, z2) on a radius-20 wall.
			// NORMALIZE rescales them to unit length so their length does not skew the lighting.
			Gl.glEnable(Gl.GL_NORMALIZE);
			// With COLOR_MATERIAL, the plain glColor calls in each draw method set the material
			// color of lit surfaces.
			Gl.glEnable(Gl.GL_COLOR_MATERIAL);
			ChangeSize(OpenGlwindow.Width, OpenGlwindow.Height);

			RenderScene_bal(0);
			Render_timer.Start();
		}
		/// <summary>
		/// Builds a planar shadow matrix. Entry [row r][column c], stored at index c·4 + r, is
		/// d·δ(r,c) − L[r]·P[c], with d taken from LightPosition[1]. For planeNormal that d equals
		/// the light–plane dot product (0·−20 + 1·70 = 70). For planeNormalVint the dot product is
		/// LightPosition[2], also 70 for the current light. Because L[3] = 0, every point is pushed
		/// along the light direction onto the plane.
		/// </summary>
		void CreateShadowMatrix(float[] ShadowMatrix, float[] planeNormal)
		{
			// Example with the floor plane: the point (0, 70, 0, 1) gives x = 20·70 = 1400, y =
			// (70 − 70)·70 = 0, z = −70·70 = −4900 and w = 70, which is (20, 0, −70) after
			// division by w.
			ShadowMatrix[0] = LightPosition[1] - LightPosition[0] * planeNormal[0];
			ShadowMatrix[4] = (0.0f - LightPosition[0] * planeNormal[1]);
			ShadowMatrix[8] = (0.0f - LightPosition[0] * planeNormal[2]);
			ShadowMatrix[12] = (0.0f - LightPosition[0] * planeNormal[3]);

			ShadowMatrix[1] = (0.0f - LightPosition[1] * planeNormal[0]);
			ShadowMatrix[5] = LightPosition[1] - LightPosition[1] * planeNormal[1];
			ShadowMatrix[9] = (0.0f - LightPosition[1] * planeNormal[2]);
			ShadowMatrix[13] = (0.0f - LightPosition[1] * planeNormal[3]);

			ShadowMatrix[2] = (0.0f - LightPosition[2] * planeNormal[0]);
			ShadowMatrix[6] = (0.0f - LightPosition[2] * planeNormal[1]);
			ShadowMatrix[10] = LightPosition[1] - LightPosition[2] * planeNormal[2];
			ShadowMatrix[14] = (0.0f - LightPosition[2] * planeNormal[3]);

			ShadowMatrix[3] = (0.0f - LightPosition[3] * planeNormal[0]);
			ShadowMatrix[7] = (0.0f - LightPosition[3] * planeNormal[1]);
			ShadowMatrix[11] = (0.0f - LightPosition[3] * planeNormal[2]);
			ShadowMatrix[15] = LightPosition[1] - LightPosition[3] * planeNormal[3];
		}
		/// <summary>
		/// Draws translucent black copies of the tubing, manometer board, balloon, neck, pump body
		/// and lid at their scene coordinates; RenderScene_bal multiplies ShadowMatrix first, so
		/// every vertex lands on the floor. Blending with depth writes off keeps overlapping pieces
		/// from hiding one another and from blocking later draws. Both settings are restored at the
		/// end.
		/// </summary>
		void DrawShadows()
		{
			float x1, x2, y1, y2, z2, x3, y3;
			float tmpx, tmpy, tmpz;
			bool flag = true;

			Gl.glEnable(Gl.GL_BLEND);
			Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);
			Gl.glDepthMask(false);
			Gl.glColor4f(0f, 0f, 0f, 0.2f);

			//трубка
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// As in truba, y1 rises by 2√2/10 ≈ 0.283 per step until the angle passes pi, then
			// falls by the same amount, so the run's height tops out near 87.8 before returning
			// toward 85.
			y1 = 85;
			flag = true;
			for (x1 = 0; x1 <= 2.0 * pi; x1 += (float)pi / 10.0f)
			{
				x2 = (float)(2.0 * Math.Cos(x1) + 3.0);
				z2 = (float)(2.0 * Math.Sin(x1));
				if (x1 < (pi))
					Gl.glNormal3f(0, x2, z2);
				else
					Gl.glNormal3f(0, -x2, -z2);
				Gl.glVertex3f(x2, y1, z2);
				// Mirroring about x = 26.9 turns the radius-2 circle around x = 3 (x2 from 1 to 5)
				// into one around x = 50.8 (48.8 to 52.8). Each vertex pair therefore spans the
				// top run between the two vertical tubes.
				Gl.glVertex3f((-x2 + 53.8f), y1, z2);
				if (x1 >= (pi))
					flag = false;
				if (flag)
				{
					y1 += (float)(2 * Math.Sqrt(2) / 10);
				}
				else
				{
					y1 -= (float)(2 * Math.Sqrt(2) / 10);
				}
			}
			y1 = 85;
			flag = true;

			for (x1 = (float)(pi); x1 <= 3.0 * pi; x1 += (float)pi / 10.0f)
			{
				// Vertical tube at x = 50.8, from the top run down to y = 43 over the pump inlet.
				x2 = (float)(2.0 * Math.Cos(x1) + 50.8);
				z2 = (float)(2.0 * Math.Sin(x1));

				if (x1 < (pi))
					Gl.glNormal3f(x2, 0, z2);
				else
					Gl.glNormal3f(-x2, 0, -z2);

				Gl.glVertex3f(x2, y1, z2);
				Gl.glVertex3f(x2, (43.0f), z2);
				if (x1 >= (2.0 * pi - pi / 10))
					flag = false;
				if (flag)
				{
					y1 += (float)(2 * Math.Sqrt(2) / 10);
				}
				else
				{
					y1 -= (float)(2 * Math.Sqrt(2) / 10);
				}
			}
			Gl.glEnd();
			y1 = 85.0f;

			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			y1 = 85;
			flag = true;
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			y1 = 85;
			flag = true;

			for (x1 = (float)(pi); x1 <= 3.0 * pi; x1 += (float)(pi / 10.0))
			{
				x2 = (float)(2.0 * Math.Cos(x1) - 3.0);
				z2 = (float)(2.0 * Math.Sin(x1));

				if (x1 < (pi))
					Gl.glNormal3f((x2), 0, z2);
				else
					Gl.glNormal3f(-(x2), 0, -z2);
				Gl.glVertex3f((x2), y1, z2);
				// Same mirroring for the left run: x2 from −5 to −1 maps to −52.8..−48.8, around x
				// = −50.8.
				Gl.glVertex3f((-x2 - 53.8f), y1, z2);
				if (x1 >= (2*pi))
					flag = false;
				if (flag)
				{
					y1 += (float)(2 * Math.Sqrt(2) / 10);
				}
				else
				{
					y1 -= (float)(2 * Math.Sqrt(2) / 10);
				}
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glColor4f(0f, 0f, 0f, 0.2f);
			// y1 continues from where the previous loop left it, plus √2/8, instead of restarting
			// at 85.
			y1 = y1 + (float)(Math.Sqrt(2) / 8);
			flag = true;
			for (x1 = 0; x1 <= pi * 2.0; x1 += (float)(pi / 10.0))
			{
				x2 = (float)(2.0 * Math.Cos(x1) - 50.635);
				z2 = (float)(2.0 * Math.Sin(x1));

				if (x1 < (pi))
					Gl.glNormal3f((x2), 0, z2);
				else
					Gl.glNormal3f(-(x2), 0, -z2);
				Gl.glVertex3f(x2, y1, z2);
				Gl.glVertex3f(x2, (69.0f), z2);
				if (x1 >= (pi - pi / 10))
					flag = false;
				if (flag)
				{
					y1 += (float)(2 * Math.Sqrt(2) / 10);
				}
				else
				{
					y1 -= (float)(2 * Math.Sqrt(2) / 10);
				}
			}
			Gl.glEnd();

			//конец трубки

			Gl.glColor4f(0f, 0f, 0f, 0.5f);
			// Manometer board: the back panel outline and the base's side face, drawn darker
			// (alpha 0.5) than the glass parts.
			Gl.glBegin(Gl.GL_QUADS);
			Gl.glVertex3f(-45, 0, -10);
			Gl.glVertex3f(-70, 0, -10);
			Gl.glVertex3f(-70, 60, -10);
			Gl.glVertex3f(-45, 60, -10);
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glVertex3f(-45, 0, 10);
			Gl.glVertex3f(-45, 10, 10);
			Gl.glVertex3f(-45, 0, -10);
			Gl.glVertex3f(-45, 10, -10);
			Gl.glEnd();
			Gl.glColor4f(0f, 0f, 0f, 0.2f);
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// Balloon wall, radius 20 from y = 15 to 52, as in Balon.
			for (x1 = -(float)pi; x1 <= pi + pi / 10; x1 += (float)pi / 10.0f)
			{
				x2 = (float)(20.0 * Math.Sin(x1));
				z2 = (float)(20.0 * Math.Cos(x1));


				Gl.glNormal3f(x2, 0, z2);
				if (x1 < (pi))
					Gl.glNormal3f(x2, 0, z2);
				else
					Gl.glNormal3f(-x2, 0, -z2);

				Gl.glVertex3f((float)(x2), (15f), (float)(z2));
				Gl.glVertex3f((float)(x2), (52f), (float)(z2));
			}
			Gl.glEnd();

			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);

			// Top cone. The radius grows from 6 by 0.5 per ring while y moves 1/11 of the
			// remaining way from 68 toward 57.3, matching Balon.
			tmpx = 6;
			tmpy = 68;
			tmpz = 57.3f;
			while (tmpx < 12)
			{
				for (x1 = 0; x1 <= pi * 2.0; x1 += (float)pi / 10.0f)
				{
					if (tmpx <= 12)
					{
						x2 = (float)(tmpx * (Math.Sin(x1)));
						y2 = (float)(tmpx * Math.Cos(x1));

						x3 = (float)(((tmpx + 0.5)) * Math.Sin(x1));
						y3 = (float)(((tmpx + 0.5)) * Math.Cos(x1));

						Gl.glVertex3f((float)x2, (float)tmpy, (float)y2);
						Gl.glVertex3f((float)x3, (float)tmpy + (tmpz - tmpy) / 11, (float)y3);
					}
				}
				tmpx += 0.5f;
				tmpy += (tmpz - tmpy) / 11;
			}
			Gl.glEnd();

			// Shoulder: radius 20 down to 12 while y moves 1/8 of the way toward 61.9, the same
			// stepping as Balon.
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);

			tmpx = 20;
			tmpz = 61.9f;
			tmpy = 52;
			while (tmpx > 12)
			{
				for (x1 = 0; x1 <= pi * 2.0; x1 += (float)pi / 10.0f)
				{
					x2 = (float)(tmpx * (Math.Sin(x1)));
					y2 = (float)(tmpx * (Math.Cos(x1)));

					x3 = (float)(((tmpx - 0.5)) * (Math.Sin(x1)));
					y3 = (float)(((tmpx - 0.5)) * (Math.Cos(x1)));

					Gl.glNormal3f(x2, 0, y2);

					Gl.glVertex3f((float)x2, (float)tmpy, (float)y2);
					Gl.glVertex3f((float)x3, (float)tmpy + (tmpz - tmpy) / 8, (float)y3);
				}
				tmpx -= 0.5f;
				tmpy += (tmpz - tmpy) / 8;
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);

			// Bottom rounding: radius 20 down to 15 while y moves 1/5 of the way from 15 toward 0.
			tmpx = 20;
			tmpz = 0;
			tmpy = 15;
			while (tmpx > 15)
			{
				for (x1 = 0; x1 <= pi * 2.0; x1 += (float)pi / 10.0f)
				{
					x2 = (float)(tmpx * (Math.Sin(x1)));
					y2 = (float)(tmpx * (Math.Cos(x1)));

					x3 = (float)(((tmpx - 0.5)) * (Math.Sin(x1)));
					y3 = (float)(((tmpx - 0.5)) * (Math.Cos(x1)));

					Gl.glNormal3f(x2, 0, y2);

					Gl.glVertex3f((float)x2, (float)tmpy, (float)y2);
					Gl.glVertex3f((float)x3, (float)tmpy + (tmpz - tmpy) / 5, (float)y3);
				}
				tmpx -= 0.5f;
				tmpy += (tmpz - tmpy) / 5;
			}
			Gl.glEnd();
			// Neck rings of radius 6 and 9, the same as in Gorlovina.
			Gl.glColor4f(0f, 0f, 0f, 0.3f);
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (x1 = -(float)pi; x1 <= pi; x1 += (float)(pi / 20.0))
			{
				x2 = (float)(18 * Math.Sin(x1));
				z2 = (float)(18 * Math.Cos(x1));


				Gl.glNormal3f(x2, 0, z2);
				if (x1 < (pi))
					Gl.glNormal3f(x2, 0, z2);
				else
					Gl.glNormal3f(-x2, 0, -z2);

				Gl.glVertex3f((float)(x2 / 3), (68f), (float)(z2 / 3));
				Gl.glVertex3f((float)(x2 / 3), (73f), (float)(z2 / 3));

			}
			Gl.glEnd();

			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);

			for (x1 = -(float)pi; x1 <= pi; x1 += (float)(pi / 20.0))
			{
				x2 = (float)(18 * Math.Sin(x1));
				z2 = (float)(18 * Math.Cos(x1));

				Gl.glNormal3f(x2, 0, z2);
				if (x1 < (pi))
					Gl.glNormal3f(x2, 0, z2);
				else
					Gl.glNormal3f(-x2, 0, -z2);

				Gl.glVertex3f((float)(x2 / 3), (73f), (float)(z2 / 3));
				Gl.glVertex3f((float)(x2 / 2), (76f), (float)(z2 / 2));

			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);

			for (x1 = -(float)pi; x1 <= pi; x1 += (float)(pi / 20.0))
			{
				x2 = (float)(18 * Math.Sin(x1));
				z2 = (float)(18 * Math.Cos(x1));

				Gl.glNormal3f(x2, 0, z2);
				if (x1 < (pi))
					Gl.glNormal3f(x2, 0, z2);
				else
					Gl.glNormal3f(-x2, 0, -z2);

				Gl.glVertex3f((float)(x2 / 2), (76f), (float)(z2 / 2));
				Gl.glVertex3f((float)(x2 / 2), (78f), (float)(z2 / 2));

			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// Bottom disc of the neck at y = 68, filled out to a radius of 0.1/3 around the axis.
			for (x1 = -(float)pi; x1 <= pi + pi / 10; x1 += (float)pi / 10.0f)
			{
				x2 = (float)(18 * Math.Sin(x1));
				z2 = (float)(18 * Math.Cos(x1));
				x3 = (float)(0.1 * Math.Sin(x1));
				y3 = (float)(0.1 * Math.Cos(x1));
				Gl.glNormal3f(0, -1, 0);
				Gl.glVertex3f((float)(x2 / 3), (68f), (float)(z2 / 3));
				Gl.glVertex3f((float)(x3 / 3), (68f), (float)(y3 / 3));
			}
			Gl.glEnd();
			Gl.glColor4f(0f, 0f, 0f, 0.5f);
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// Pump body outline, using the arc of radius 9√2 around (51, 26) from 3π/4 down to π/4
			// as in Nasos. The 0.01 slack keeps the last angle in the loop despite float drift in
			// the steps.
			for (x1 = (float)((3 * pi / 4)); x1 + 0.01 >= pi / 4; x1 -= (float)(pi / 20.0))
			{
				x2 = (float)(9 * Math.Sqrt(2) * Math.Cos(x1) + 41 + 10);
				y2 = (float)(9 * Math.Sqrt(2) * Math.Sin(x1) + 26);
				Gl.glVertex3f(x2, 0, -5);
				Gl.glVertex3f(x2, y2, -5);

			}
			Gl.glEnd();

			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// Pump side wall at x = 60, then the base slab outlines at z = −8 and x = 63.
			Gl.glVertex3f(60, 0, 6.7f);
			Gl.glVertex3f(60, 35, 6.7f);
			Gl.glVertex3f(60, 0, -5);
			Gl.glVertex3f(60, 35, -5);
			Gl.glEnd();

			Gl.glBegin(Gl.GL_QUADS);

			Gl.glVertex3f(39, 0, -8);
			Gl.glVertex3f(42.86f, 0, -8);
			Gl.glVertex3f(42.86f, 5, -8);
			Gl.glVertex3f(39, 5, -8);
			Gl.glVertex3f(63, 0, -3.8f);
			Gl.glVertex3f(63, 0, 8);
			Gl.glVertex3f(63, 5, 8);
			Gl.glVertex3f(63, 5, -3.8f);

			Gl.glEnd();

			Gl.glColor4f(0f, 0f, 0f, 0.4f);

			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// Lid disc at 79 + dhg and its rim from 78 + dhg, so the lid shadow rises and falls
			// with the lid.
			for (x1 = -(float)pi; x1 <= pi + pi / 10; x1 += (float)pi / 10.0f)
			{
				x2 = (float)(18.1 * Math.Sin(x1));
				z2 = (float)(18.1 * Math.Cos(x1));
				x3 = (float)(0.1 * Math.Sin(x1));
				y3 = (float)(0.1 * Math.Cos(x1));
				Gl.glNormal3f(x2, 1, z2);
				Gl.glVertex3f((float)(x2 / 2), (79 + dhg), (float)(z2 / 2));
				Gl.glVertex3f((float)(x3 / 2), (79 + dhg), (float)(y3 / 2));

			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);

			for (x1 = -(float)pi; x1 <= pi + pi / 10; x1 += (float)pi / 10.0f)
			{
				x2 = (float)(18.1 * Math.Sin(x1));
				z2 = (float)(18.1 * Math.Cos(x1));


				Gl.glNormal3f(x2, 1, z2);
				Gl.glVertex3f((float)(x2 / 2), (78 + dhg), (float)(z2 / 2));
				Gl.glVertex3f((float)(x2 / 2), (79 + dhg), (float)(z2 / 2));
			}
			Gl.glEnd();
			Gl.glDepthMask(true);
			Gl.glDisable(Gl.GL_BLEND);



		}
		/// <summary>
		/// Draws the flat shadow of the manometer's U-tube; the caller supplies the projecting
		/// matrix. r is the tube radius and R the bend radius. u = 0 draws the bend at (−58, 30)
		/// shifted +6.9 in z, plus the columns, liquid, collars and pins. Any other u draws only
		/// the bottom of the bend at (−58, 10).
		/// </summary>
		void ism_trub(float r, float R, int nsides, int rings,int u)
		{
			int i, j;
			float phi,  psi,  dpsi, dphi, s, cosPhi, sinPhi, prevCosPhi, prevSinPhi, x1, x2, y2, tmpy, c1;
			float y,l;
			c1=(float)Math.Sqrt(2);
			Gl.glEnable(Gl.GL_BLEND);
			Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);
			Gl.glDepthMask(false);

			Gl.glColor4f(0,0,0, 0.1f);
			// Angle steps for a full turn around the bend (psi) and around the tube (phi).
			dpsi = (float)(2.0 * pi / (float)(rings));
			dphi = (float)(2.0 * pi / (float)(nsides));
			psi = 0.0f;
			prevCosPhi = 1.0f;
			prevSinPhi = 0.0f;
			if (u == 0)
			{
				Gl.glColor4f(0, 0, 0, 0.2f);
				Gl.glBegin(Gl.GL_QUAD_STRIP);

				
				// i runs rings − rings/2 times. With rings = 100 that is 50 steps of 2π/100, about
				// half a turn, and −sinφ puts the arc below its centre, so the bend opens upward.
				for (i = rings - 1; i >= rings/2; i--)
				{
					phi = psi + dpsi;
					cosPhi = (float)Math.Cos(phi);
					sinPhi = (float)Math.Sin(phi);
					s = 0.0f;

					// j takes nsides + 1 values and s is advanced before use, so s goes from dphi
					// to (nsides + 1)·dphi and the tube's circle closes with one step of overlap.
					for (j = nsides; j >= 0; j--)
					{
						s += dphi;
						x1 = (float)(Math.Cos(s));
						y=  (float)(Math.Sin(s));
						l=(R + r * x1);

						Gl.glNormal3f(cosPhi * x1, -sinPhi * x1, y);
						Gl.glVertex3f(cosPhi * l -58, -sinPhi * l + 30, r * y + 6.9f);
						
						Gl.glNormal3f(prevCosPhi * x1, -prevSinPhi * x1, y);
						Gl.glVertex3f(prevCosPhi * l - 58, -prevSinPhi * l + 30, r * y + 6.9f);
					}
					// Carrying phi forward lets each vertex pair join the previous ring to the
					// current one.
					psi = phi;
					prevCosPhi = cosPhi;
					prevSinPhi = sinPhi;

				}
				Gl.glEnd();
				

				Gl.glColor4f(0, 0, 0, 0.1f);
				Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
				Gl.glColor4f(0, 0, 0, 0.1f);
				float tmpx = 0;
				for (tmpx = 0; tmpx <= pi * 2.0; tmpx += (float)(pi / 10.0))
				{


					// The column centres, −65.55 here and −52 + √2 ≈ −50.59 below, match Sosud's
					// glass columns.
					x2 = (float)(2.0 * Math.Cos(tmpx) - 65.55);
					y2 = (float)(2.0 * Math.Sin(tmpx));
					Gl.glVertex3f((x2), (30f), (y2 + 6.9f));
					Gl.glVertex3f((x2), (70f), (y2 + 6.9f));
				}
				Gl.glEnd();
				Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
				for (tmpx = 0; tmpx <= pi * 2.0; tmpx += (float)(pi / 10.0))
				{
					// Left column, reaching higher (to 80) than the right one, up to where the
					// tubing comes down.
					x2 = (float)(2.0 * Math.Cos(tmpx) - 2);
					y2 = (float)(2.0 * Math.Sin(tmpx));

					Gl.glVertex3f((float)(x2 - 50 + Math.Sqrt(2)), (80f), (float)(y2 + 6.9f));
					Gl.glVertex3f((float)(x2 - 50 + Math.Sqrt(2)), (30f), (float)(y2 + 6.9f));
				}
				Gl.glEnd();
				Gl.glBegin(Gl.GL_TRIANGLE_FAN);
				Gl.glVertex3f((float)(-50.0 + Math.Sqrt(2)), (75f), (6.9f));
				for (tmpx = 0; tmpx <= pi * 2.0; tmpx += (float)(pi / 10.0))
				{
					x2 = (float)(2.0 * Math.Cos(tmpx) - 2);
					y2 = (float)(2.0 * Math.Sin(tmpx));

					Gl.glVertex3f((float)(x2 - 50 + Math.Sqrt(2)), (75f), (float)(y2 + 6.9f));
				}
				Gl.glEnd();
				Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
				Gl.glColor4f(0, 0, 0, 0.1f);
				for (tmpx = 0; tmpx <= pi * 2.0; tmpx += (float)(pi / 10.0))
				{


					x2 = (float)(1.8 * Math.Cos(tmpx) - 2);
					y2 = (float)(1.8 * Math.Sin(tmpx));
					// Liquid columns: one top at 50 − dh, the other at 50 + dh, following Water.
					Gl.glVertex3f((x2 + (float)Math.Sqrt(2) - 50), (50f - dh), (y2 + 6.9f));
					Gl.glVertex3f((x2 + (float)Math.Sqrt(2) - 50), (30.3f), (y2 + 6.9f));
				}
				Gl.glEnd();
				Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
				for (tmpx = 0; tmpx <= pi * 2.0; tmpx += (float)(pi / 10.0))
				{
					x2 = (float)(1.8 * Math.Cos(tmpx) - 65.55);
					y2 = (float)(1.8 * Math.Sin(tmpx));
					Gl.glVertex3f((x2), (30f), (y2 + 6.9f));
					Gl.glVertex3f((x2), (50f + dh), (y2 + 6.9f));
				}
				Gl.glEnd();
				Gl.glColor4f(0, 0, 0, 0.3f);
				Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
				// Clamp collars of radius 2.1 around both columns, then the pins that reach back
				// toward the board.
				tmpy = 55;
				for (tmpx = 0; tmpx <= 2 * pi + pi / 10; tmpx += (float)(pi / 10.0))
				{
					x2 = (float)(2.1 * Math.Cos(tmpx) - 2);
					y2 = (float)(2.1 * Math.Sin(tmpx));
					Gl.glVertex3f((x2 + c1 - 48), (tmpy + 3), y2);
					Gl.glVertex3f((x2 + c1 - 48), 56, y2);
				}
				Gl.glEnd();
				Gl.glBegin(Gl.GL_TRIANGLE_STRIP);

				for (tmpx = 0; tmpx <= 2 * pi + pi / 10; tmpx += (float)(pi / 10.0))
				{
					x2 = (float)(2.1 * Math.Cos(tmpx) - 63.4f);
					y2 = (float)(2.1 * Math.Sin(tmpx));
					Gl.glVertex3f((x2), (tmpy + 3), y2);
					Gl.glVertex3f((x2), 56, y2);
				}
				Gl.glEnd();
				Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
				for (tmpx = 0; tmpx <= 2 * pi + pi / 10; tmpx += (float)(pi / 10.0))
				{
					x2 = (float)(0.5 * Math.Cos(tmpx) - 63.4f);
					tmpy = (float)(0.5 * Math.Sin(tmpx) + 54);
					Gl.glVertex3f((x2), (tmpy + 3), -7f);
					Gl.glVertex3f((x2), (tmpy + 3), -1f);
				}
				Gl.glEnd();
				Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
				for (tmpx = 0; tmpx <= 2 * pi + pi / 10; tmpx += (float)(pi / 10.0))
				{
					x2 = (float)(0.5 * Math.Cos(tmpx));
					tmpy = (float)(0.5 * Math.Sin(tmpx) + 54);
					Gl.glVertex3f((x2 + c1 - 50), (tmpy + 3), -7f);
					Gl.glVertex3f((x2 + c1 - 50), (tmpy + 3), -1f);
				}
				Gl.glEnd();
			}
			else
			{
				// Floor variant: only the bend, slightly darker and without normals.
				Gl.glColor4f(0, 0, 0, 0.2f);
				Gl.glBegin(Gl.GL_QUAD_STRIP);

				for (i = rings - 1; i >= rings / 2; i--)
				{
					phi = psi + dpsi;
					cosPhi = (float)Math.Cos(phi);
					sinPhi = (float)Math.Sin(phi);
					s = 0.0f;

					for (j = nsides; j >= 0; j--)
					{
						s += dphi;
						x1 = (float)(Math.Cos(s));
						y = (float)(Math.Sin(s));
						l = (R + r * x1);
						// Only vertices with y < 8.5 are sent, that is, more than 1.5 below the
						// bend centre at y = 10. Each pair is sent together, so the strip keeps
						// just the lowest part of the bend.
						if (-sinPhi * l + 10 < 8.5f)
						{

							Gl.glVertex3f(cosPhi * l - 58, -sinPhi * l + 10, r * y);

							Gl.glVertex3f(prevCosPhi * l - 58, -prevSinPhi * l + 10, r * y);
						}
					}
					psi = phi;
					prevCosPhi = cosPhi;
					prevSinPhi = sinPhi;

				}
				Gl.glEnd();
			}
			Gl.glDisable(Gl.GL_BLEND);
			Gl.glDepthMask(true);
		
		}


		/// <summary>
		/// Blue fluid in the two manometer columns, without the bend; the left column tops out at
		/// 40 − dh and the right at 40 + dh.
		/// </summary>
		void Water_l()
		{
			float x1, x2, y1, y2, tmp=(float)Math.Sqrt(2);
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glColor4f(0, 0, 1, 1.0f);
			y1 = 40;
			for (x1 = 0; x1 <= pi * 2.0; x1 += (float)(pi / 10.0))
			{
				x2 = (float)(1.8 * Math.Cos(x1) - 2);
				y2 = (float)(1.8 * Math.Sin(x1));
				Gl.glVertex3f((x2 + tmp - 50), (y1 - dh), (y2 ));
				Gl.glVertex3f((x2 + tmp - 50), (20f), (y2 ));
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			y1 = 40;
			Gl.glColor4f(0, 0, 1, 1.0f);
			for (x1 = 0; x1 <= pi * 2.0; x1 += (float)(pi / 10.0))
			{
				x2 = (float)(1.8 * Math.Cos(x1) - 65.55);
				y2 = (float)(1.8 * Math.Sin(x1));
				Gl.glVertex3f((x2), (20f), (y2 ));
				Gl.glVertex3f((x2), (40f + dh), (y2 ));
			}
			Gl.glEnd();
		
			Gl.glDisable(Gl.GL_BLEND);
			Gl.glDepthMask(true);
		}

		/// <summary>
		/// Moves to the wheel hub at (51, 25, 5) as vint does, projects onto the plane z = 0 of
		/// that local frame, turns by povorot, and draws the ring, both bars and the hub edge. It
		/// has no push/pop of its own, so the caller must wrap it, as RenderScene_bal does.
		/// </summary>
		public void DrawShadowsVint()
		{

			float angle, u, v, x, y;
			// Translating before the projection puts the projection plane through the hub's own z,
			// not the world's.
			Gl.glTranslatef(51, 25,  5);
			CreateShadowMatrix(ShadowMatrixVint, planeNormalVint);  //вычисляем матрицу
			Gl.glMultMatrixf(ShadowMatrixVint);
			
			Gl.glEnable(Gl.GL_BLEND);
			Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);
			Gl.glDepthMask(false);
			Gl.glColor4f(0, 0, 0, 0.4f);
			// The rotation sits after the shadow matrix in the product, so the wheel turns before
			// it is flattened and the shadow turns with it.
			Gl.glRotatef(povorot, 0, 0, 1);
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (angle = 0; angle <= pi * 2.0; angle += (float)(pi / 20.0))
			{
				v = (float)(7 * Math.Cos(angle));
				u = (float)(7 * Math.Sin(angle));
				x = (float)(4 * Math.Cos(angle));
				y = (float)(4 * Math.Sin(angle));
				Gl.glVertex3f(v, u, 6);
				Gl.glVertex3f(x, y, 6);
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// 4·sin(0.25268) ≈ 1.0, so the samples span y ≈ ±1, the half-width of vint's bars.
			// Stepping by 0.083644 gives seven samples, down to about −0.249.
			for (angle = 0.25268f; angle >= -0.25268f; angle -= 0.083644f)
			{
				x = (float)(4 * Math.Cos(angle));
				y = (float)(4 * Math.Sin(angle));
				Gl.glVertex3f(x, y, 6);
				Gl.glVertex3f(-x, y, 6);
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (angle = 0.25268f; angle >= -0.25268f; angle -= 0.083644f)
			{
				// Adding π/2 turns the same samples so that x spans about ±1 at y ≈ 4. This gives
				// the other bar, drawn in two halves down to y = ±1.
				x = (float)(4 * Math.Cos(angle + pi / 2));
				y = (float)(4 * Math.Sin(angle + pi / 2));
				Gl.glVertex3f(x, y, 6);
				Gl.glVertex3f(x, 1, 6);
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (angle = 0.25268f; angle >= -0.25268f; angle -= 0.083644f)
			{
				x = (float)(4 * Math.Cos(angle + pi / 2));
				y = (float)(4 * Math.Sin(angle + pi / 2));
				Gl.glVertex3f(x, -y, 6);
				Gl.glVertex3f(x, -1, 6);
			}
			Gl.glEnd();
			// The wheel gains 5° each time this runs while pumping is under way and the level is
			// not reached. It runs on every RenderScene_bal call, including those from the panel's
			// Paint, so the spin rate follows the redraw rate. vint, drawn earlier in the same
			// frame, still sees the value from before this step.
			if((key_touch)&&(!opusk_water))
				povorot += 5;
			//4 сторона цилендра
			Gl.glColor4f(0, 0, 0, 0.2f);
			// Hub outline, radius 1 from z = 0 to 4, lighter than the ring.
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (angle = 0; angle <= pi * 2.0; angle += (float)(pi / 20.0))
			{
				v = (float)(Math.Cos(angle));
				u = (float)(Math.Sin(angle));
				Gl.glVertex3f(v, u, 4);
				Gl.glVertex3f(v, u, 0);
			}
			Gl.glEnd();
			Gl.glDepthMask(true);
			Gl.glDisable(Gl.GL_BLEND);




		}
		/// <summary>
		/// Loads one image from the working directory into its GL texture: 1 and 4 read tree2.bmp,
		/// 2 metal1.bmp, 3 metal2.bmp and 5 Scale.bmp; any other index does nothing. The draw
		/// methods call it every frame, so each frame reads the file and re-uploads the pixels, and
		/// the Bitmap constructor throws if the file is missing.
		/// </summary>
		void LoadTextureIndex(int index)
		{
			switch (index)
			{
				case 1:

					Bitmap texImage = new Bitmap("tree2.bmp");
					Rectangle rc = new Rectangle(0, 0, texImage.Width, texImage.Height);
					// GDI+ stores 24bpp pixels as B, G, R bytes, hence GL_BGR below. It also pads
					// each row to a multiple of 4 bytes, which matches OpenGL's default unpack
					// alignment of 4.
					BitmapData data = texImage.LockBits(rc, ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
					// glGenTextures writes the new name into texture[0], so later calls skip this
					// branch and re-upload into the same name.
					if (texture[0] == 0)
						Gl.glGenTextures(1, texture);					 // Генерируем  текстуру
					Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture[0]);
					// Only level 0 is uploaded, so MIN_FILTER must be a non-mipmap filter such as
					// LINEAR; the default mipmapping filter would leave the texture incomplete.
					Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_LINEAR);                 // Устанавливаем параметры фильтра
					Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_LINEAR);
					Gl.glTexImage2D(Gl.GL_TEXTURE_2D, 0, Gl.GL_RGB8, texImage.Width, texImage.Height, 0, Gl.GL_BGR, Gl.GL_UNSIGNED_BYTE, data.Scan0);// Создаем текстуру
					// glTexImage2D has copied the pixels by now, so the bitmap can be unlocked and
					// released.
					texImage.UnlockBits(data);
					texImage.Dispose();
					break;
				case 2:

					texImage = new Bitmap("metal1.bmp");
					rc = new Rectangle(0, 0, texImage.Width, texImage.Height);
					data = texImage.LockBits(rc, ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
					if (texture1[0] == 0)
						Gl.glGenTextures(1, texture1);					 // Генерируем  текстуру
					Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture1[0]);
					// Here the filters are set after the upload, and in case 1 before it; either
					// way they apply to the bound texture.
					Gl.glTexImage2D(Gl.GL_TEXTURE_2D, 0, Gl.GL_RGB8, texImage.Width, texImage.Height, 0, Gl.GL_BGR, Gl.GL_UNSIGNED_BYTE, data.Scan0);// Создаем текстуру
					Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_LINEAR);                 // Устанавливаем параметры фильтра
					Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_LINEAR);
					texImage.UnlockBits(data);
					texImage.Dispose();
					break;
				case 3:

					texImage = new Bitmap("metal2.bmp");
					rc = new Rectangle(0, 0, texImage.Width, texImage.Height);
					data = texImage.LockBits(rc, ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
					if (texture2[0] == 0)
						Gl.glGenTextures(1, texture2);					 // Генерируем  текстуру
					Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture2[0]);
					Gl.glTexImage2D(Gl.GL_TEXTURE_2D, 0, Gl.GL_RGB8, texImage.Width, texImage.Height, 0, Gl.GL_BGR, Gl.GL_UNSIGNED_BYTE, data.Scan0);// Создаем текстуру
					Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_LINEAR);                 // Устанавливаем параметры фильтра
					Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_LINEAR);
					texImage.UnlockBits(data);
					texImage.Dispose();
					break;
				case 4:

					// Same file as case 1, but kept under its own name in texture3.
					texImage = new Bitmap("tree2.bmp");
					rc = new Rectangle(0, 0, texImage.Width, texImage.Height);
					data = texImage.LockBits(rc, ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
					if (texture3[0] == 0)
						Gl.glGenTextures(1, texture3);					 // Генерируем  текстуру
					Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture3[0]);
					Gl.glTexImage2D(Gl.GL_TEXTURE_2D, 0, Gl.GL_RGB8, texImage.Width, texImage.Height, 0, Gl.GL_BGR, Gl.GL_UNSIGNED_BYTE, data.Scan0);// Создаем текстуру
					Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_LINEAR);                 // Устанавливаем параметры фильтра
					Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_LINEAR);
					texImage.UnlockBits(data);
					texImage.Dispose();
					break;
				case 5:

					// Manometer scale image, bound by Manometr and CameraOnManometr through
					// texture4.
					texImage = new Bitmap("Scale.bmp");
					rc = new Rectangle(0, 0, texImage.Width, texImage.Height);
					data = texImage.LockBits(rc, ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
					if (texture4[0] == 0)
						Gl.glGenTextures(1, texture4);					 // Генерируем  текстуру
					Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture4[0]);
					Gl.glTexImage2D(Gl.GL_TEXTURE_2D, 0, Gl.GL_RGB8, texImage.Width, texImage.Height, 0, Gl.GL_BGR, Gl.GL_UNSIGNED_BYTE, data.Scan0);// Создаем текстуру
					Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_LINEAR);                 // Устанавливаем параметры фильтра
					Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_LINEAR);
					texImage.UnlockBits(data);
					texImage.Dispose();

					break;
			}	// конец switch			
		}
		/// <summary>
		/// Paints word onto a bitmap, uploads it to whatever texture is currently bound (nothing is
		/// bound here), and draws it on a quad from (x1, y1) to (x2, y2).
		/// </summary>
		private void Shrift(string word, float x1, float x2, float y1, float y2)//==================================ТЕКСТ
		{
				Bitmap flagBitmap = new Bitmap("Белый фон.bmp");
				Graphics flagCanvas = Graphics.FromImage(flagBitmap);

				// Clear paints the whole bitmap beige, so only the loaded file's size matters.
				flagCanvas.Clear(Color.Beige);

				// 10-point serif text drawn in black, starting 30 pixels in from the top-left
				// corner.
				Font drawFont = new Font(FontFamily.GenericSerif, 10);
				flagCanvas.DrawString(word, drawFont, Brushes.Black, new PointF(30, 30));

				//x - горизонтальная y-вертикальная
				Rectangle flagRect = new Rectangle(0, 0, flagBitmap.Width, flagBitmap.Height);
				BitmapData flagBitmapData = flagBitmap.LockBits(flagRect,
					ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
				Gl.glEnable(Gl.GL_TEXTURE_2D);
				Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_LINEAR);
				Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_LINEAR);
				// REPLACE makes texels ignore glColor. The texture environment mode is global, so
				// it stays in force for later textured draws until something sets it again, as
				// pust does with MODULATE.
				Gl.glTexEnvf(Gl.GL_TEXTURE_ENV, Gl.GL_TEXTURE_ENV_MODE, Gl.GL_REPLACE);
				// Format32bppArgb is stored as B, G, R, A bytes, hence GL_BGRA.
				Gl.glTexImage2D(Gl.GL_TEXTURE_2D, 0, Gl.GL_RGBA, flagBitmap.Width, flagBitmap.Height,
					0, Gl.GL_BGRA, Gl.GL_UNSIGNED_BYTE, flagBitmapData.Scan0);
				flagBitmap.UnlockBits(flagBitmapData);

				Gl.glEnable(Gl.GL_BLEND);
				Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);

				// Corners go (x1, y1), (x1, y2), (x2, y2), (x2, y1).
				Gl.glBegin(Gl.GL_QUADS);
				Gl.glTexCoord2f(0.0f, 0.0f);
				Gl.glVertex2f(x1, y1);			//беж квадрат


				Gl.glTexCoord2f(1.0f, 0.0f);
				Gl.glVertex2f(x1, y2);

				Gl.glTexCoord2f(1.0f, 0.0f);
				Gl.glVertex2f(x2, y2);


				Gl.glTexCoord2f(0.0f, 1.0f);
				Gl.glVertex2f(x2, y1);

				Gl.glEnd();


				Gl.glDisable(Gl.GL_BLEND);
		}

		/// <summary>
		/// Lower half of a torus: the glass bend of the manometer, centred at (−58, 20, 0) with
		/// tube radius r and bend radius R. With R = 7.5 its ends fall at x = −50.5 and −65.5,
		/// under Sosud's columns at about −50.59 and −65.55.
		/// </summary>
		void doughnut(float r, float R, int nsides, int rings)
		{
			int i, j;
			float phi, dphi, psi, dpsi, s, cosPhi, sinPhi, prevCosPhi, prevSinPhi;


			Gl.glEnable(Gl.GL_BLEND);
			Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);

			// This color replaces whatever the caller set, so Sosud's glColor4f before the call
			// has no effect on the bend.
			if (ShadowTorus)
			{
				Gl.glColor3f(0, 0, 0);
			}
			else
			{
				Gl.glColor4f(0.5f, 0.6f, 1, 0.3f);
			}
			dpsi = (float)(2.0 * pi / (float)(rings));     //Находим шаг для psi
			dphi = (float)(2.0 * pi / (float)(nsides));    //Находим шаг для phi
			psi = 0.0f;
			prevCosPhi = 1.0f;
			prevSinPhi = 0.0f;
			
			// With rings = 100 this runs 50 times, advancing phi by 2π/100 each time, so the arc
			// covers about half a turn below the centre.
			for (i = rings - 1; i >= rings/2; i--)
			{
				phi = psi + dpsi;            //Вычисляем внешний контур
				cosPhi = (float)Math.Cos(phi);
				sinPhi = (float)Math.Sin(phi);
				// Each ring step is its own QUAD_STRIP, so consecutive steps are not joined by
				// stray quads.
				Gl.glBegin(Gl.GL_QUAD_STRIP);
				s = 0.0f;
				for (j = nsides; j >= 0; j--)
				{
					s += dphi;
					float x  = (float)Math.Cos(s);
					float y  = (float)Math.Sin(s);
					float distanceToCenter = R + r * x;

					Gl.glNormal3f(cosPhi * x, -sinPhi * x, y);
					Gl.glVertex3f(cosPhi * distanceToCenter - 58, -sinPhi * distanceToCenter + 20, r * y);    //рисуем вершину

					Gl.glNormal3f(prevCosPhi * x, -prevSinPhi * x, y);
					Gl.glVertex3f(prevCosPhi * distanceToCenter - 58, -prevSinPhi * distanceToCenter + 20, r * y);    //еще вершину

				}
				psi = phi;

				prevCosPhi = cosPhi;
				prevSinPhi = sinPhi;
				Gl.glEnd();
			}
			Gl.glDisable(Gl.GL_BLEND);
		}
		/// <summary>
		/// Same geometry as doughnut, in opaque orange: the liquid filling the bend. Water calls it
		/// with the glass bend's r and R, so the liquid fills the bend to its walls.
		/// </summary>
		void doughnutWater(float r, float R, int nsides, int rings)
		{
			int i, j;
			float phi, dphi, psi, dpsi, s, cosPhi, sinPhi, prevCosPhi, prevSinPhi;


			Gl.glEnable(Gl.GL_BLEND);
			Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);

			// Alpha 1, so blending leaves the liquid opaque.
			Gl.glColor4f(1, 0.5625f, 0 ,1  );
 
			dpsi = (float)(2.0 * pi / (float)(rings));     //Находим шаг для psi
			dphi = (float)(2.0 * pi / (float)(nsides));    //Находим шаг для phi
			psi = 0.0f;
			prevCosPhi = 1.0f;
			prevSinPhi = 0.0f;

			for (i = rings - 1; i >= rings / 2; i--)
			{
				phi = psi + dpsi;            //Вычисляем внешний контур
				cosPhi = (float)Math.Cos(phi);
				sinPhi = (float)Math.Sin(phi);
				Gl.glBegin(Gl.GL_QUAD_STRIP);
				s = 0.0f;
				for (j = nsides; j >= 0; j--)
				{
					s += dphi;
					float x = (float)Math.Cos(s);
					float y = (float)Math.Sin(s);
					float distanceToCenter = R + r * x;

					Gl.glNormal3f(cosPhi * x, -sinPhi * x, y);
					Gl.glVertex3f(cosPhi * distanceToCenter - 58, -sinPhi * distanceToCenter + 20, r * y);    //рисуем вершину

					Gl.glNormal3f(prevCosPhi * x, -prevSinPhi * x, y);
					Gl.glVertex3f(prevCosPhi * distanceToCenter - 58, -prevSinPhi * distanceToCenter + 20, r * y);    //еще вершину

				}
				psi = phi;

				prevCosPhi = cosPhi;
				prevSinPhi = sinPhi;
				Gl.glEnd();
			}
			Gl.glDisable(Gl.GL_BLEND);
		}
		/// <summary>
		/// Handwheel of the pump at (51, 25, 5), turned about its own z axis by povorot; the
		/// push/pop keeps the transform from leaking into later parts. It is made of a ring between
		/// radii 4 and 7 from z = 4 to 6, two crossing bars 14 long and 2 wide, and a hub of radius
		/// 1 from z = 0 to 4.
		/// </summary>
		private void vint(int enter)
		{
			float angle, u, v, x, y;
			Gl.glPushMatrix();
			Gl.glTranslatef(51, 25, 5);
			LoadTextureIndex(1);
			Gl.glEnable(Gl.GL_TEXTURE_2D);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture[0]);
			// Under MODULATE this red tints the texture, and COLOR_MATERIAL makes it the lit
			// material color.
			Gl.glColor3f(0.75f, 0, 0);
			Gl.glRotatef(povorot, 0, 0, 1);
			Gl.glEnable(Gl.GL_LIGHTING);
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);

			// Ring faces: front at z = 6 here, back at z = 4 next, each a strip between radii 7
			// and 4.
			for (angle = 0; angle <= pi * 2.0; angle += (float)(pi / 20.0))
			{

				v = (float)(7 * Math.Cos(angle));
				u = (float)(7 * Math.Sin(angle));
				x = (float)(4 * Math.Cos(angle));
				y = (float)(4 * Math.Sin(angle));
				Gl.glNormal3f(0, 0, 1);
				Gl.glTexCoord2f(0, 0);
				Gl.glVertex3f(v, u, 6);
				Gl.glTexCoord2f(1, 1);

				Gl.glVertex3f(x, y, 6);


			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (angle = 0; angle <= pi * 2.0; angle += (float)(pi / 20.0))
			{

				v = (float)(7 * Math.Cos(angle));
				u = (float)(7 * Math.Sin(angle));
				x = (float)(4 * Math.Cos(angle));
				y = (float)(4 * Math.Sin(angle));
				Gl.glNormal3f(0, 0, -1);
				Gl.glTexCoord2f(0, 0);
				Gl.glVertex3f(v, u, 4);
				Gl.glTexCoord2f(1, 1);

				Gl.glVertex3f(x, y, 4);

			}
			Gl.glEnd();

			// Outer rim with normals pointing outward.
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (angle = 0; angle <= pi * 2.0; angle += (float)(pi / 20.0))
			{
				v = (float)(7 * Math.Cos(angle));
				u = (float)(7 * Math.Sin(angle));
				Gl.glNormal3f(v, u, 0);
				Gl.glTexCoord2f(0, 0);

				Gl.glVertex3f(v, u, 6);
				Gl.glTexCoord2f(1, 1);

				Gl.glVertex3f(v, u, 4);
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// Inner rim with normals (−x, −y) pointing toward the hub.
			for (angle = 0; angle <= pi * 2.0; angle += (float)(pi / 20.0))
			{
				x = (float)(4 * Math.Cos(angle));
				y = (float)(4 * Math.Sin(angle));
				Gl.glNormal3f(-x, -y, 0);
				Gl.glTexCoord2f(0, 0);

				Gl.glVertex3f(x, y, 6);
				Gl.glTexCoord2f(1, 1);

				Gl.glVertex3f(x, y, 4);
			}
			Gl.glEnd();
			// One strip wraps the bar along x: top face at z = 6, the y = 1 side, the bottom at z
			// = 4, then back to the y = −1 side. The next strip does the same for the bar along y.
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glNormal3f(0, 0, 1);
			Gl.glTexCoord2f(0, 0);

			Gl.glVertex3f(-7, -1, 6);
			Gl.glTexCoord2f(0, 1);

			Gl.glVertex3f(7, -1, 6);
			Gl.glTexCoord2f(1, 1);

			Gl.glVertex3f(-7, 1, 6);
			Gl.glTexCoord2f(1, 0);

			Gl.glVertex3f(7, 1, 6);
			Gl.glNormal3f(0, 1, 0);
			Gl.glTexCoord2f(0, 0);

			Gl.glVertex3f(-7, 1, 4);
			Gl.glTexCoord2f(0, 1);

			Gl.glVertex3f(7, 1, 4);
			Gl.glNormal3f(0, 0, -1);
			Gl.glTexCoord2f(1, 1);

			Gl.glVertex3f(-7, -1, 4);
			Gl.glTexCoord2f(1, 0);

			Gl.glVertex3f(7, -1, 4);
			Gl.glNormal3f(0, -1, 0);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-7, -1, 6);
			Gl.glTexCoord2f(1, 1);

			Gl.glVertex3f(7, -1, 6);
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glNormal3f(0, 0, 1);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-1, -7, 6);
			Gl.glTexCoord2f(0, 1);

			Gl.glVertex3f(-1, 7, 6);
			Gl.glTexCoord2f(1, 1);

			Gl.glVertex3f(1, -7, 6);
			Gl.glTexCoord2f(1, 0);

			Gl.glVertex3f(1, 7, 6);
			Gl.glNormal3f(1, 0, 0);
			Gl.glTexCoord2f(0, 0);

			Gl.glVertex3f(1, -7, 4);
			Gl.glTexCoord2f(0, 1);

			Gl.glVertex3f(1, 7, 4);
			Gl.glNormal3f(0, 0, -1);
			Gl.glTexCoord2f(1, 1);

			Gl.glVertex3f(-1, -7, 4);
			Gl.glTexCoord2f(1, 0);

			Gl.glVertex3f(-1, 7, 4);
			Gl.glNormal3f(-1, 0, 0);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(1, -7, 6);
			Gl.glTexCoord2f(1, 1);

			Gl.glVertex3f(1, 7, 6);
			Gl.glEnd();

			// Hub cylinder of radius 1, from the wheel face down to z = 0.
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (angle = 0; angle <= pi * 2.0; angle += (float)(pi / 20.0))
			{
				v = (float)(Math.Cos(angle));
				u = (float)(Math.Sin(angle));
				Gl.glNormal3f(v, u, 0);
				Gl.glTexCoord2f(0, 0);

				Gl.glVertex3f(v, u, 4);
				Gl.glTexCoord2f(1, 1);

				Gl.glVertex3f(v, u, 0);
			}
			Gl.glEnd();
			Gl.glDisable(Gl.GL_TEXTURE_2D);
			Gl.glDisable(Gl.GL_LIGHTING);
			Gl.glPopMatrix();

		}
		/// <summary>
		/// Outer glass shell of the balloon. Depth writes are off so the shell never hides the gas,
		/// which is why BalonVnutr must be drawn before it. Lighting is left on; Gorlovina, drawn
		/// next, turns it off.
		/// </summary>
		void Balon()
		{
			Gl.glEnable(Gl.GL_BLEND);
			Gl.glEnable(Gl.GL_LIGHTING);
			Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);
			Gl.glDepthMask(false);
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glColor4f(0.5f, 0.6f, 1f, 1.0f);
			double v, u, k1, k2, v1, u1, x, y, z, angle;
			// Base disc of radius 15 at y = 1.5, drawn with alpha 1, unlike the rest of the shell
			// at 0.25.
			for (angle = (float)(-pi); angle <= pi + pi / 10; angle += pi / 10.0)
			{
				v = 15 * Math.Sin(angle);
				k1 = 15 * Math.Cos(angle);
				u = 0.1 * Math.Sin(angle);
				k2 = 0.1 * Math.Cos(angle);
				Gl.glVertex3f((float)v, 1.5f, (float)k1);
				Gl.glVertex3f((float)u, 1.5f, (float)k2);
			}
			Gl.glEnd();
			Gl.glColor4f(0.5f, 0.6f, 1f, 0.25f);
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// Wall of radius 20 from y = 15 to 52, with normals facing out.
			for (angle = (float)(-pi); angle <= pi + pi / 10; angle += pi / 10.0)
			{
				v = 20 * Math.Sin(angle);
				k1 = 20 * Math.Cos(angle);


				Gl.glNormal3f((float)v, 0, (float)k1);
				if (angle < (pi))
					Gl.glNormal3f((float)v, 0, (float)k1);
				else
					Gl.glNormal3f((float)-v, 0, (float)-k1);

				Gl.glVertex3f((float)(v), (15f), (float)(k1));
				Gl.glVertex3f((float)(v), (52f), (float)(k1));
			}
			Gl.glEnd();

			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);

			// Top cone. The radius y goes from 6 to 12 by 0.5 (12 rings) while the height x moves
			// 1/11 of the remaining way from 68 toward 57.3, ending near 57.3 + 10.7·(10/11)^12 ≈
			// 60.7. The shoulder below ends at the same radius 12 and a height of about 60.7, so
			// the two pieces meet.
			y = 6;
			x = 68;
			z = 57.3;
			while (y < 12)
			{
				for (angle = 0; angle <= pi * 2.0; angle += pi / 10.0)
				{
					if (y <= 12)
					{
						v = y * Math.Sin(angle);
						u = y * Math.Cos(angle);

						v1 = (y + 0.5) * Math.Sin(angle);
						u1 = (y + 0.5) * Math.Cos(angle);
						Gl.glNormal3f((float)v, 0, (float)u);

						Gl.glVertex3f((float)v, (float)x, (float)u);
						Gl.glVertex3f((float)v1, (float)(x + (z - x) / 11), (float)u1);
					}
				}
				y += 0.5;
				x += (z - x) / 11;
			}
			Gl.glEnd();

			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);

			// Shoulder: radius 20 down to 12 in 16 rings while the height moves 1/8 of the
			// remaining way from 52 toward 61.9. The first ring reaches 52 + 9.9/8 ≈ 53.24 and the
			// last about 61.9 − 9.9·(7/8)^16 ≈ 60.7.
			y = 20;
			z = 61.9;
			x = 52;
			while (y > 12)
			{

				for (angle = 0; angle <= pi * 2.0; angle += pi / 10.0)
				{
					v = y * Math.Sin(angle);
					u = y * Math.Cos(angle);

					v1 = (y - 0.5) * Math.Sin(angle);
					u1 = (y - 0.5) * Math.Cos(angle);

					Gl.glNormal3f((float)v, 0, (float)u);

					Gl.glVertex3f((float)v, (float)x, (float)u);
					Gl.glVertex3f((float)v1, (float)(x + (z - x) / 8), (float)u1);
				}
				y -= 0.5;
				x += (z - x) / 8;
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);

			// Bottom rounding: radius 20 down to 15 in 10 rings while the height moves 1/5 of the
			// way from 15 toward 0, ending at 15·0.8^10 ≈ 1.6, close to the base disc at 1.5.
			y = 20;
			z = 0;
			x = 15;
			while (y > 15)
			{
				for (angle = 0; angle <= pi * 2.0; angle += pi / 10.0)
				{
					v = y * Math.Sin(angle);
					u = y * Math.Cos(angle);

					v1 = (y - 0.5) * Math.Sin(angle);
					u1 = (y - 0.5) * Math.Cos(angle);

					Gl.glNormal3f((float)v, 0, (float)u);

					Gl.glVertex3f((float)v, (float)x, (float)u);
					Gl.glVertex3f((float)v1, (float)(x + (z - x) / 5), (float)u1);
				}
				y -= 0.5;
				x += (z - x) / 5;
			}
			Gl.glEnd();
			Gl.glDisable(Gl.GL_BLEND);
			Gl.glDepthMask(true);
		}
		/// <summary>
		/// Opaque gas body inside the shell, 2 units smaller in radius throughout. Its color is the
		/// selected gas's base color plus CWR/CWG/CWB. Only the last glColor4f before the first
		/// vertex counts, so later branches override earlier ones.
		/// </summary>
		void BalonVnutr()
		{
			Gl.glEnable(Gl.GL_BLEND);
			Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);

			// One-atom gas starts from yellow (1, 1, 0) and has no blue offset.
			if (OneAtom)
			{
				Gl.glColor4f(1 + CWR, 1 + CWG, 0,
					1);
				// When CountTimer is 0, the one-atom color drops CWR and keeps red at 1. From 200
				// on, each gas shows its base color plus a fixed 20 of its cw steps.
				if (CountTimer == 0)
					Gl.glColor4f(1, 1 + CWG, 0, 1);
				if (CountTimer >= 200)
				{
					Gl.glColor4f(1, 1 + 20 * cwG[0], 0, 1);
				}
			}
			// Two-atom gas starts from (0.121, 0.68, 0.91).
			if (TwoAtom)
			{
				Gl.glColor4f(0.121f + CWR, 0.68f + CWG, 0.91f + CWB,
					1);
				if (CountTimer == 0)
					Gl.glColor4f(0.121f + CWR, 0.68f + CWG, 0.91f + CWB, 1);
				if (CountTimer >= 200)
				{
					Gl.glColor4f(0.121f + 20 * cwR[1], 0.68f + 20 * cwG[1], 0.91f + 20 * cwB[1], 1);
				}
			}
			// Example for many-atom gas: each pumping tick adds 1.6·cwG[2] = −0.001248 to CWG, and
			// about 190 ticks of 0.1 take dh to 19, so green falls from 0.785 to about 0.55.
			if (ManyAtom)
			{
				Gl.glColor4f(0.203f + CWR, 0.785f + CWG, 0.141f + CWB,
					1);
				if (CountTimer == 0)
					Gl.glColor4f(0.203f + CWR, 0.785f + CWG, 0.141f + CWB, 1);
				if (CountTimer >= 200)
				{
					Gl.glColor4f(0.203f + 20 * cwR[2], 0.785f + 20 * cwG[2], 0.141f + 20 * cwB[2], 1);
				}
			}
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			double v, u, k1, k2, v1, u1, x, y, z, angle;
			for (angle = (float)(-pi); angle <= pi + pi / 10; angle += pi / 10.0)
			{

				v = 13 * Math.Sin(angle);
				k1 = 13 * Math.Cos(angle);
				u = 0.1 * Math.Sin(angle);
				k2 = 0.1 * Math.Cos(angle);
				Gl.glVertex3f((float)v, 1.7f, (float)k1);
				Gl.glVertex3f((float)u, 1.7f, (float)k2);
			}
			Gl.glEnd();

			// Inner wall of radius 18, inside the shell's 20.
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (angle = (float)(-pi); angle <= pi + pi / 10; angle += pi / 10.0)
			{
				v = 18 * Math.Sin(angle);
				k1 = 18 * Math.Cos(angle);


				Gl.glNormal3f((float)v, 0, (float)k1);
				if (angle < (pi))
					Gl.glNormal3f((float)v, 0, (float)k1);
				else
					Gl.glNormal3f((float)-v, 0, (float)-k1);

				Gl.glVertex3f((float)(v), (15f), (float)(k1));
				Gl.glVertex3f((float)(v), (52f), (float)(k1));
			}
			Gl.glEnd();

			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);


			// Inner top cone, radius 4 to 10, stepping like Balon's.
			y = 4;
			x = 68;
			z = 57.3;
			while (y < 10)
			{
				for (angle = 0; angle <= pi * 2.0; angle += pi / 10.0)
				{
					if (y <= 12)
					{
						v = y * Math.Sin(angle);
						u = y * Math.Cos(angle);

						v1 = (y + 0.5) * Math.Sin(angle);
						u1 = (y + 0.5) * Math.Cos(angle);
						Gl.glNormal3f((float)v, 0, (float)u);

						Gl.glVertex3f((float)v, (float)x, (float)u);
						Gl.glVertex3f((float)v1, (float)(x + (z - x) / 11), (float)u1);
					}
				}
				y += 0.5;
				x += (z - x) / 11;
			}
			Gl.glEnd();

			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);

			// Inner shoulder, radius 18 down to 10.
			y = 18;
			z = 61.9;
			x = 52;
			while (y > 10)
			{
				for (angle = 0; angle <= pi * 2.0; angle += pi / 10.0)
				{
					v = y * Math.Sin(angle);
					u = y * Math.Cos(angle);

					v1 = (y - 0.5) * Math.Sin(angle);
					u1 = (y - 0.5) * Math.Cos(angle);

					Gl.glNormal3f((float)v, 0, (float)u);

					Gl.glVertex3f((float)v, (float)x, (float)u);
					Gl.glVertex3f((float)v1, (float)(x + (z - x) / 8), (float)u1);
				}
				y -= 0.5;
				x += (z - x) / 8;
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);

			// Inner bottom rounding, radius 18 down to 13.
			y = 18;
			z = 0;
			x = 15;
			while (y > 13)
			{
				for (angle = 0; angle <= pi * 2.0; angle += pi / 10.0)
				{
					v = y * Math.Sin(angle);
					u = y * Math.Cos(angle);

					v1 = (y - 0.5) * Math.Sin(angle);
					u1 = (y - 0.5) * Math.Cos(angle);

					Gl.glNormal3f((float)v, 0, (float)u);

					Gl.glVertex3f((float)v, (float)x, (float)u);
					Gl.glVertex3f((float)v1, (float)(x + (z - x) / 5), (float)u1);
				}
				y -= 0.5;
				x += (z - x) / 5;
			}
			Gl.glEnd();
			Gl.glDisable(Gl.GL_BLEND);



		}
		/// <summary>
		/// Metal neck and lid: rings of radius 6 and 9 from y = 68 to 78, a bottom disc at 68, and
		/// the lid disc and rim lifted by dhg. It turns off the lighting that Balon left on.
		/// </summary>
		void Gorlovina()
		{
			float x2, Z2, y1, x3, y3;
			Gl.glColor3f(0.75f, 0.75f, 0.75f);
			Gl.glEnable(Gl.GL_LIGHTING);
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (y1 = -(float)pi; y1 <= pi; y1 += (float)(pi / 20.0))
			{
				x2 = (float)(18 * Math.Sin(y1));
				Z2 = (float)(18 * Math.Cos(y1));
				Gl.glNormal3f((float)x2, 0, (float)Z2);
				if (y1 < (pi))
					Gl.glNormal3f(((float)x2), 0, (float)Z2);
				else
					Gl.glNormal3f(-((float)x2), 0, -(float)Z2);

				Gl.glVertex3f((float)(x2 / 3), (68f), (float)(Z2 / 3));

				Gl.glVertex3f((float)(x2 / 3), (73f), (float)(Z2 / 3));
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (y1 = -(float)pi; y1 <= pi; y1 += (float)(pi / 20.0))
			{
				x2 = (float)(18 * Math.Sin(y1));
				Z2 = (float)(18 * Math.Cos(y1));
				Gl.glNormal3f((float)x2, 0, (float)Z2);
				if (y1 < (pi))
					Gl.glNormal3f(((float)x2), 0, (float)Z2);
				else
					Gl.glNormal3f(-((float)x2), 0, -(float)Z2);

				Gl.glVertex3f((float)(x2 / 3), (73f), (float)(Z2 / 3));
				Gl.glVertex3f((float)(x2 / 2), (76f), (float)(Z2 / 2));
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (y1 = -(float)pi; y1 <= pi; y1 += (float)(pi / 20.0))
			{
				x2 = (float)(18 * Math.Sin(y1));
				Z2 = (float)(18 * Math.Cos(y1));
				Gl.glNormal3f((float)x2, 0, (float)Z2);
				if (y1 < (pi))
					Gl.glNormal3f(((float)x2), 0, (float)Z2);
				else
					Gl.glNormal3f(-((float)x2), 0, -(float)Z2);

				Gl.glVertex3f((float)(x2 / 2), (76f), (float)(Z2 / 2));
				Gl.glVertex3f((float)(x2 / 2), (78f), (float)(Z2 / 2));
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (y1 = -(float)pi; y1 <= pi + pi / 10; y1 += (float)pi / 10.0f)
			{
				x2 = (float)(18 * Math.Sin(y1));
				Z2 = (float)(18 * Math.Cos(y1));
				x3 = (float)(0.1 * Math.Sin(y1));
				y3 = (float)(0.1 * Math.Cos(y1));
				// The normal points down, so the disc is lit as an underside.
				Gl.glNormal3f(0, -1, 0);
				Gl.glVertex3f((float)(x2 / 3), (68f), (float)(Z2 / 3));
				Gl.glVertex3f((float)(x3 / 3), (68f), (float)(y3 / 3));
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (y1 = -(float)pi; y1 <= pi + pi / 10; y1 += (float)pi / 10.0f)
			{
				x2 = (float)(18.1 * Math.Sin(y1));
				Z2 = (float)(18.1 * Math.Cos(y1));
				x3 = (float)(0.1 * Math.Sin(y1));
				y3 = (float)(0.1 * Math.Cos(y1));
				Gl.glNormal3f(x2, 1, Z2);
				// Lid disc and rim follow dhg, so the lid lifts by up to 2 during release.
				Gl.glVertex3f((float)(x2 / 2), (float)(79+dhg), (float)(Z2 / 2));
				Gl.glVertex3f((float)(x3 / 2), (float)(79+dhg), (float)(y3 / 2));
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (y1 = -(float)pi; y1 <= pi + pi / 10; y1 += (float)pi / 10.0f)
			{
				x2 = (float)(18.1 * Math.Sin(y1));
				Z2 = (float)(18.1 * Math.Cos(y1));


				Gl.glNormal3f(x2, 1, Z2);
				Gl.glVertex3f((float)(x2 / 2), (float)(78+dhg), (float)(Z2 / 2));
				Gl.glVertex3f((float)(x2 / 2), (float)(79 + dhg), (float)(Z2 / 2));
			}
			Gl.glEnd();
			Gl.glDisable(Gl.GL_LIGHTING);
		}
		/// <summary>
		/// Wooden manometer board: a base box over x −70..−45, y 0..10, and a back panel up to y =
		/// 65, then the scale texture.
		/// </summary>
		void Manometr()
		{
			Gl.glColor4f(1, 1, 1, 1);
			LoadTextureIndex(1);
			Gl.glEnable(Gl.GL_TEXTURE_2D);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture[0]);
			Gl.glEnable(Gl.GL_LIGHTING);
			// Base box front (z = 10) and top (y = 10).
			Gl.glBegin(Gl.GL_QUADS);

			Gl.glNormal3f(0, 0, 1);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-70, 0, 10);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(-70, 10, 10);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(-45, 10, 10);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(-45, 0, 10);

			Gl.glNormal3f(0, 1, 0);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-70, 10, 10);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(-70, 10, -7);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(-45, 10, -7);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(-45, 10, 10);
			Gl.glEnd();

			Gl.glBegin(Gl.GL_QUADS);

			Gl.glNormal3f(1, 0, 0);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-45, 0, -7);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(-45, 10, -7);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(-45, 10, 10);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(-45, 0, 10);
			Gl.glEnd();

			Gl.glBegin(Gl.GL_QUADS);
			Gl.glNormal3f(-1, 0, 0);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-70, 0, -7);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(-70, 10, -7);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(-70, 10, 10);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(-70, 0, 10);
			Gl.glEnd();

			// Back panel from z = −10 to −7, with all four edge faces.
			Gl.glBegin(Gl.GL_QUADS);
			Gl.glNormal3f(0, 0, 1);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-70, 0, -10);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(-70, 65, -10);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(-45, 65, -10);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(-45, 0, -10);

			Gl.glNormal3f(1, 0, 0);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-45, 0, -10);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(-45, 0, -7);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(-45, 65, -7);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(-45, 65, -10);

			Gl.glNormal3f(-1, 0, 0);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-70, 0, -10);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(-70, 0, -7);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(-70, 65, -7);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(-70, 65, -10);

			Gl.glNormal3f(1, 0, 0);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(-45, 0, -10);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(-70, 0, -10);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-70, 0, -7);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(-45, 0, -7);

			Gl.glNormal3f(0, 1, 0);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-45, 65, -10);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(-70, 65, -10);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(-70, 65, -7);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(-45, 65, -7);

			Gl.glEnd();
			Gl.glDisable(Gl.GL_TEXTURE_2D);
			// Switches to the scale texture for the single polygon below.
			LoadTextureIndex(5);
			Gl.glEnable(Gl.GL_TEXTURE_2D);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture4[0]);
			Gl.glBegin(Gl.GL_POLYGON);

			Gl.glColor3f(1, 1, 1);
			Gl.glTexCoord2f(0, 1);
			// The scale sits at z = −6.99, 0.01 in front of the panel face at z = −7, so the two
			// surfaces don't fight in the depth test.
			Gl.glVertex3f(-62, 20, -6.99f);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-62, 60, -6.99f);
			Gl.glTexCoord2f(1, 0);

			Gl.glVertex3f(-53, 60, -6.99f);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(-53, 20, -6.99f);
			Gl.glEnd();
			// Leaves depth writes off. truba, drawn next, keeps them off for its glass and turns
			// them back on at its end.
			Gl.glDepthMask(false);
			Gl.glDisable(Gl.GL_LIGHTING);
			Gl.glDisable(Gl.GL_TEXTURE_2D);
		}
		/// <summary>
		/// Glass U-tube: two columns of radius 2 from y = 20 to 60, the bend drawn by doughnut, and
		/// an opaque red connector on the left column.
		/// </summary>
		void Sosud()
		{
			float v, k1, x, y;
			float tmp = (float)Math.Sqrt(2);

	


			Gl.glEnable(Gl.GL_BLEND);
			Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);
			Gl.glDepthMask(false);
			//голубая труба
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// Translucent glass, alpha 0.3.
			Gl.glColor4f(0.5f, 0.6f, 1, 0.3f);
			x = 60;
			for (k1 = 0; k1 <= pi * 2.0 + pi / 10.0; k1 += (float)(pi / 10.0))
			{
				y = (float)(2.0 * Math.Cos(k1) - 2);
				v = (float)(2.0 * Math.Sin(k1));
				// Centre x = −2 + √2 − 50 ≈ −50.59, above the bend's end at −58 + 7.5 = −50.5.
				Gl.glVertex3f((y + tmp - 50), (x), (v));
				Gl.glVertex3f((y + tmp - 50), (20f), (v));
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			x = 75;
			Gl.glColor4f(0.5f, 0.6f, 1, 0.3f);
			// Right column at x = −65.55, above the bend's other end at −65.5.
			for (k1 = 0; k1 <= pi * 2.0 + pi / 10.0; k1 += (float)(pi / 10.0))
			{
				y = (float)(2.0 * Math.Cos(k1) - 65.55);
				v = (float)(2.0 * Math.Sin(k1));
				Gl.glVertex3f((y), (20f), (v));
				Gl.glVertex3f((y), (60f), (v));
			}
			Gl.glEnd();

			Gl.glColor4f(0.5f, 0.6f, 1, 0.3f);

			// Bend at (−58, 20), joining the two column bottoms.
			doughnut(2, 7.5f, 100, 100);

			//труба внутри трубы
			LoadTextureIndex(1);
			Gl.glEnable(Gl.GL_TEXTURE_2D);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture[0]);
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// Connector from y = 60 to 65 on the left column, textured and opaque, where truba's
			// left drop ends.
			x = 65;
			Gl.glColor4f(0.867f, 0.222f, 0.03f, 1);
			for (k1 = 0; k1 <= pi * 2.0 + pi / 10.0; k1 += (float)(pi / 10.0))
			{
				y = (float)(2.0 * Math.Cos(k1) - 2);
				v = (float)(2.0 * Math.Sin(k1));
				Gl.glNormal3f(y, 0, v);
				if (k1 < (pi))
					Gl.glNormal3f(y, 0, v);
				else
					Gl.glNormal3f(-y, 0, -v);

				Gl.glTexCoord2f(0, 0);
				Gl.glVertex3f((y + tmp - 50), (x), (v));
				Gl.glTexCoord2f(1, 1);
				Gl.glVertex3f((y + tmp - 50), (60f), (v));
			}
			Gl.glEnd();
			Gl.glDisable(Gl.GL_TEXTURE_2D);


			Gl.glEnable(Gl.GL_BLEND);
			// Re-enables the depth writes turned off above, so later opaque parts occlude
			// normally.
			Gl.glDepthMask(true);
			Gl.glDisable(Gl.GL_BLEND);


		}

		/// <summary>
		/// Flat close-up of the manometer. RenderScene_bal calls it with the modelview at identity,
		/// so its coordinates are used directly in projection units, each scaled by
		/// CameraPriblizhenie. Larger z is nearer the viewer in this projection, so the board at
		/// 120, the liquid and mark at 128 and the clamps at 130 stack in that order. 130·0.75 =
		/// 97.5 stays inside the ±100 depth range.
		/// </summary>
		void CameraOnManometr()
		{
			float x, y;

			Gl.glEnable(Gl.GL_BLEND);
			Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);
			//рамка
			Gl.glBegin(Gl.GL_QUADS);
			// Red frame made of four bars one unit thick around the board.
			Gl.glColor3f(1, 0, 0);
			Gl.glVertex3f(59 * CameraPriblizhenie, -71 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(59 * CameraPriblizhenie, 96 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(60 * CameraPriblizhenie, 96 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(60 * CameraPriblizhenie, -71 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(135 * CameraPriblizhenie, -71 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(135 * CameraPriblizhenie, 96 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(136 * CameraPriblizhenie, 96 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(136 * CameraPriblizhenie, -71 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(59 * CameraPriblizhenie, 96 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(59 * CameraPriblizhenie, 95 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(136 * CameraPriblizhenie, 95 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(136 * CameraPriblizhenie, 96 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(59 * CameraPriblizhenie, -70 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(59 * CameraPriblizhenie, -71 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(136 * CameraPriblizhenie, -71 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(136 * CameraPriblizhenie, -70 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glEnd();

			//доска манометра
			LoadTextureIndex(1);
			// Board face, x 60..135 and y −70..95 before scaling.
			Gl.glEnable(Gl.GL_TEXTURE_2D);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture[0]);
			Gl.glColor3f(1, 1, 1);
			Gl.glBegin(Gl.GL_QUADS);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(60 * CameraPriblizhenie, -70 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(60 * CameraPriblizhenie, 95 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(135 * CameraPriblizhenie, 95 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(135 * CameraPriblizhenie, -70 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glEnd();
			Gl.glDisable(Gl.GL_TEXTURE_2D);

			//шкала
			LoadTextureIndex(5);
			// Scale at x 84..111, between the two tubes.
			Gl.glEnable(Gl.GL_TEXTURE_2D);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture4[0]);
			Gl.glBegin(Gl.GL_QUADS);
			Gl.glColor3f(1, 1, 1);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(84 * CameraPriblizhenie, -40 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(84 * CameraPriblizhenie, 80 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(111 * CameraPriblizhenie, 80 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(111 * CameraPriblizhenie, -40 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glEnd();
			Gl.glDisable(Gl.GL_TEXTURE_2D);

			//трубки
			Gl.glColor4f(0.5f, 0.6f, 1, 0.3f);
			// Glass tubes at x 69.8..79.5 and 115.5..125.2.
			Gl.glBegin(Gl.GL_QUADS);
			Gl.glVertex3f(115.5f * CameraPriblizhenie, -45 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(125.2f * CameraPriblizhenie, -45 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(125.2f * CameraPriblizhenie, 80 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(115.5f * CameraPriblizhenie, 80 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(69.8f * CameraPriblizhenie, -45 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(79.5f * CameraPriblizhenie, -45 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(79.5f * CameraPriblizhenie, 80 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glVertex3f(69.8f * CameraPriblizhenie, 80 * CameraPriblizhenie, 120 * CameraPriblizhenie);
			Gl.glEnd();

			//жидкость в изгибе
			Gl.glColor4f(1, 0.5625f, 0, 1);
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// Half annulus between radii 18 and 28 around (97.5, −40): the liquid in the bend,
			// spanning x 69.5..125.5 so that it meets both tubes.
			for (float angle = (float)pi; angle <= pi * 2.0; angle += (float)(pi / 20.0))
			{
				x = (float)(18 * Math.Cos(angle));
				y = (float)(18 * Math.Sin(angle));
				float x1 = (float)(28 * Math.Cos(angle));
				float y1 = (float)(28 * Math.Sin(angle));
				Gl.glNormal3f(0, 0, 1);
				Gl.glVertex3f((x + 97.5f) * CameraPriblizhenie, (y - 40) * CameraPriblizhenie, 120 * CameraPriblizhenie);
				Gl.glVertex3f((x1 + 97.5f) * CameraPriblizhenie, (y1 - 40) * CameraPriblizhenie, 120 * CameraPriblizhenie);
			}
			Gl.glEnd();

			//жидкость в трубках
			Gl.glColor4f(1, 0.5625f, 0, 1);
			// Columns rise from the bend at −40: the right one to 20 − 3·dh, the left one to 20 +
			// 3·dh. At dh = 19 these are −37 and 77, so the right column still clears the bend top
			// at −40.
			Gl.glBegin(Gl.GL_QUADS);
			Gl.glVertex3f(115.6f * CameraPriblizhenie, -40 * CameraPriblizhenie, 128 * CameraPriblizhenie);
			Gl.glVertex3f(115.6f * CameraPriblizhenie, (20 - 3 * dh) * CameraPriblizhenie, 128 * CameraPriblizhenie);
			Gl.glVertex3f(125.1f * CameraPriblizhenie, (20 - 3 * dh) * CameraPriblizhenie, 128 * CameraPriblizhenie);
			Gl.glVertex3f(125.1f * CameraPriblizhenie, -40 * CameraPriblizhenie, 128 * CameraPriblizhenie);
			Gl.glEnd();
			Gl.glBegin(Gl.GL_QUADS);
			Gl.glVertex3f(69.9f * CameraPriblizhenie, -40 * CameraPriblizhenie, 128 * CameraPriblizhenie);
			Gl.glVertex3f(69.9f * CameraPriblizhenie, (20 + 3 * dh) * CameraPriblizhenie, 128 * CameraPriblizhenie);
			Gl.glVertex3f(79.4f * CameraPriblizhenie, (20 + 3 * dh) * CameraPriblizhenie, 128 * CameraPriblizhenie);
			Gl.glVertex3f(79.4f * CameraPriblizhenie, -40 * CameraPriblizhenie, 128 * CameraPriblizhenie);
			Gl.glEnd();
			Gl.glDisable(Gl.GL_BLEND);

			//отметка уровня
			Gl.glColor4f(1, 0, 0, 1);
			// Red mark at the left column's top, 20 + 3·dh.
			Gl.glBegin(Gl.GL_QUADS);
			Gl.glVertex3f(84 * CameraPriblizhenie, (19.7f + 3 * dh) * CameraPriblizhenie, 128 * CameraPriblizhenie);
			Gl.glVertex3f(84 * CameraPriblizhenie, (20 + 3 * dh) * CameraPriblizhenie, 128 * CameraPriblizhenie);
			Gl.glVertex3f(111 * CameraPriblizhenie, (20 + 3 * dh) * CameraPriblizhenie, 128 * CameraPriblizhenie);
			Gl.glVertex3f(111 * CameraPriblizhenie, (19.7f + 3 * dh) * CameraPriblizhenie, 128 * CameraPriblizhenie);
			Gl.glEnd();

			//зажимы
			Gl.glBegin(Gl.GL_QUADS);
			// Clamps across both tubes at y 58..65, the front-most layer.
			Gl.glColor4f(0.75f, 0.75f, 0.75f, 1);
			Gl.glVertex3f(69.8f * CameraPriblizhenie, 58 * CameraPriblizhenie, 130 * CameraPriblizhenie);
			Gl.glVertex3f(79.5f * CameraPriblizhenie, 58 * CameraPriblizhenie, 130 * CameraPriblizhenie);
			Gl.glVertex3f(79.5f * CameraPriblizhenie, 65 * CameraPriblizhenie, 130 * CameraPriblizhenie);
			Gl.glVertex3f(69.8f * CameraPriblizhenie, 65 * CameraPriblizhenie, 130 * CameraPriblizhenie);
			Gl.glVertex3f(115.5f * CameraPriblizhenie, 58 * CameraPriblizhenie, 130 * CameraPriblizhenie);
			Gl.glVertex3f(125.2f * CameraPriblizhenie, 58 * CameraPriblizhenie, 130 * CameraPriblizhenie);
			Gl.glVertex3f(125.2f * CameraPriblizhenie, 65 * CameraPriblizhenie, 130 * CameraPriblizhenie);
			Gl.glVertex3f(115.5f * CameraPriblizhenie, 65 * CameraPriblizhenie, 130 * CameraPriblizhenie);
			Gl.glEnd();
		}

		/// <summary>
		/// Pump body. The front and back faces are bounded above by an arc of radius 9√2 ≈ 12.73
		/// around (51, 26). At 3π/4 it hits (42, 35) and at π/4 (60, 35), exactly the tops of the
		/// side walls, and it peaks at y ≈ 38.7. The body uses metal2 and the base slab metal1.
		/// </summary>
		void Nasos()
		{
			float x, y;
			float prevY = 0;
			float prevX = 0;
			LoadTextureIndex(3);
			Gl.glEnable(Gl.GL_TEXTURE_2D);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture2[0]);
			Gl.glEnable(Gl.GL_LIGHTING);
			Gl.glColor3f(1, 1, 1);
			int count = 0;
			x = 0;
			y = 0;
			//передняя и задняя стенки корпуса
			Gl.glBegin(Gl.GL_QUADS);
			for (float angle = (float)(3 * pi / 4); angle >= pi / 4 - 0.01; angle -= (float)(pi / 50.0))
			{
				// The first angle only records a point. Each later angle draws one slice between
				// the previous point and this one, from y = 35 up to the arc.
				if (count == 0)
				{
					x = (float)(9 * Math.Sqrt(2) * Math.Cos(angle) + 41 + 10);
					y = (float)(9 * Math.Sqrt(2) * Math.Sin(angle) + 26);
					count++;
				}
				else
				{
					prevX = x;
					prevY = y;
					x = (float)(9 * Math.Sqrt(2) * Math.Cos(angle) + 41 + 10);
					y = (float)(9 * Math.Sqrt(2) * Math.Sin(angle) + 26);
					Gl.glNormal3f(0, 0, 1);
					Gl.glTexCoord2f(0, 0);
					Gl.glVertex3f(prevX, 35, 4.9f);
					Gl.glTexCoord2f(1, 0);
					Gl.glVertex3f(prevX, prevY, 4.9f);
					Gl.glTexCoord2f(1, 1);
					Gl.glVertex3f(x, y, 4.9f);
					Gl.glTexCoord2f(0, 1);
					Gl.glVertex3f(x, 35, 4.9f);
					Gl.glNormal3f(0, 0, -1);
					Gl.glTexCoord2f(0, 0);
					Gl.glVertex3f(prevX, 35, -5);
					Gl.glTexCoord2f(1, 0);
					Gl.glVertex3f(prevX, prevY, -5);
					Gl.glTexCoord2f(1, 1);
					Gl.glVertex3f(x, y, -5);
					Gl.glTexCoord2f(0, 1);
					Gl.glVertex3f(x, 35, -5);
				}
			}
			Gl.glEnd();
			//боковые стенки
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// Side walls at x = 42 and x = 60, from the floor to y = 35.
			Gl.glColor3f(1, 1, 1);
			Gl.glNormal3f(-1, 0, 0);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(42, 0, 4.9f);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(42, 35, 4.9f);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(42, 0, -5);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(42, 35, -5);
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glNormal3f(1, 0, 0);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(60, 0, 4.9f);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(60, 35, 4.9f);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(60, 0, -5);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(60, 35, -5);
			Gl.glEnd();
			//верхняя дуга
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// Curved top joining the front and back faces along the same arc.
			for (float angle = (float)(pi / 4); angle - 0.01 <= 3 * pi / 4; angle += (float)(pi / 20.0))
			{
				x = (float)(9 * Math.Sqrt(2) * Math.Cos(angle) + 41 + 10);
				y = (float)(9 * Math.Sqrt(2) * Math.Sin(angle) + 26);
				Gl.glNormal3f(x, y, 0);
				Gl.glTexCoord2f(0, 0);
				Gl.glVertex3f(x, y, -5);
				Gl.glTexCoord2f(1, 1);
				Gl.glVertex3f(x, y, 4.9f);
			}
			Gl.glEnd();
			//нижняя часть корпуса
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// Lower rectangles of the front (z = 4.9) and back (z = −5) faces, below the arc.
			Gl.glNormal3f(0, 0, 1);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(42, 0, 4.9f);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(42, 35, 4.9f);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(60, 0, 4.9f);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(60, 35, 4.9f);
			Gl.glNormal3f(0, 0, -1);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(42, 0, -5);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(42, 35, -5);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(60, 0, -5);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(60, 35, -5);
			Gl.glEnd();
			Gl.glDisable(Gl.GL_TEXTURE_2D);

			//основание
			LoadTextureIndex(2);
			// Base slab, x 39..63, y 0..5, z −8..8.
			Gl.glEnable(Gl.GL_TEXTURE_2D);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture1[0]);
			Gl.glBegin(Gl.GL_QUADS);
			Gl.glNormal3f(0, 0, -1);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(39, 0, -8);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(63, 0, -8);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(63, 5, -8);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(39, 5, -8);

			Gl.glNormal3f(0, 0, 1);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(39, 0, 8);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(63, 0, 8);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(63, 5, 8);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(39, 5, 8);

			Gl.glNormal3f(-1, 0, 0);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(39, 0, -8);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(39, 0, 8);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(39, 5, 8);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(39, 5, -8);

			Gl.glNormal3f(1, 0, 0);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(63, 0, -8);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(63, 0, 8);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(63, 5, 8);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(63, 5, -8);

			Gl.glNormal3f(0, 1, 0);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(39, 5, -8);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(63, 5, -8);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(63, 5, 8);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(39, 5, 8);
			Gl.glEnd();

			Gl.glBegin(Gl.GL_QUADS);
			Gl.glNormal3f(0, 0, -1);
			Gl.glTexCoord2f(1, 0);
			// Strip at y = 5.011, just above the slab top at y = 5, so it shows over the top face.
			Gl.glVertex3f(42, 5.011f, -8);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(60, 5.011f, -8);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(60, 5.011f, -5);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(42, 5.011f, -5);
			Gl.glEnd();
			Gl.glDisable(Gl.GL_TEXTURE_2D);
			Gl.glDisable(Gl.GL_LIGHTING);
		}

		/// <summary>
		/// Rivets: discs of radius 0.7 set just outside each pump wall (z 4.91 and −5.1, x 60.1 and
		/// 41.9), so they win the depth test over the wall.
		/// </summary>
		void Zaklyopki()
		{
			double x, y, z, x1, y1, z1, angle;
			int row;

			//заклёпки на передней стенке
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glColor3f(0.75f, 0.75f, 0.75f);
			// row takes 8, 12, …, 32: seven rivets per column.
			for (row = 8; row < 36; row += 4)
			{
				for (angle = (float)(-pi); angle <= pi + pi / 10; angle += pi / 10.0)
				{
					x = 0.7 * Math.Sin(angle) + 43.3;
					y = 0.7 * Math.Cos(angle) + row;
					x1 = 0.01 * Math.Sin(angle) + 43.3;
					y1 = 0.01 * Math.Cos(angle) + row;
					Gl.glColor3f(0.75f, 0.75f, 0.75f);
					Gl.glVertex3f((float)x, (float)y, 4.91f);
					Gl.glVertex3f((float)x1, (float)y1, 4.91f);
				}
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glColor3f(0.75f, 0.75f, 0.75f);
			for (row = 8; row < 36; row += 4)
			{
				for (angle = (float)(-pi); angle <= pi + pi / 10; angle += pi / 10.0)
				{
					x = 0.7 * Math.Sin(angle) + 58.7;
					y = 0.7 * Math.Cos(angle) + row;
					x1 = 0.01 * Math.Sin(angle) + 58.7;
					y1 = 0.01 * Math.Cos(angle) + row;
					Gl.glVertex3f((float)x, (float)y, 5f);
					Gl.glVertex3f((float)x1, (float)y1, 5f);
				}
			}
			Gl.glEnd();

			//заклёпки на задней стенке
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glColor3f(0.75f, 0.75f, 0.75f);
			for (row = 8; row < 36; row += 4)
			{
				for (angle = (float)(-pi); angle <= pi + pi / 10; angle += pi / 10.0)
				{
					x = 0.7 * Math.Sin(angle) + 43.3;
					y = 0.7 * Math.Cos(angle) + row;
					x1 = 0.01 * Math.Sin(angle) + 43.3;
					y1 = 0.01 * Math.Cos(angle) + row;
					Gl.glVertex3f((float)x, (float)y, -5.1f);
					Gl.glVertex3f((float)x1, (float)y1, -5.1f);
				}
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glColor3f(0.75f, 0.75f, 0.75f);
			for (row = 8; row < 36; row += 4)
			{
				for (angle = (float)(-pi); angle <= pi + pi / 10; angle += pi / 10.0)
				{
					x = 0.7 * Math.Sin(angle) + 58.7;
					y = 0.7 * Math.Cos(angle) + row;
					x1 = 0.01 * Math.Sin(angle) + 58.7;
					y1 = 0.01 * Math.Cos(angle) + row;
					Gl.glVertex3f((float)x, (float)y, -5.1f);
					Gl.glVertex3f((float)x1, (float)y1, -5.1f);
				}
			}
			Gl.glEnd();

			//заклёпки на боковых стенках
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// Side rivets sit at z = ±3.7 on the x = 60 and x = 42 walls.
			Gl.glColor3f(0.75f, 0.75f, 0.75f);
			for (row = 8; row < 36; row += 4)
			{
				for (angle = (float)(-pi); angle <= pi + pi / 10; angle += pi / 10.0)
				{
					z = 0.7 * Math.Sin(angle) + 3.7;
					y = 0.7 * Math.Cos(angle) + row;
					z1 = 0.01 * Math.Sin(angle) + 3.7;
					y1 = 0.01 * Math.Cos(angle) + row;
					Gl.glVertex3f(60.1f, (float)y, (float)z);
					Gl.glVertex3f(60.1f, (float)y1, (float)z1);
				}
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glColor3f(0.75f, 0.75f, 0.75f);
			for (row = 8; row < 36; row += 4)
			{
				for (angle = (float)(-pi); angle <= pi + pi / 10; angle += pi / 10.0)
				{
					z = 0.7 * Math.Sin(angle) - 3.7;
					y = 0.7 * Math.Cos(angle) + row;
					z1 = 0.01 * Math.Sin(angle) - 3.7;
					y1 = 0.01 * Math.Cos(angle) + row;
					Gl.glVertex3f(60.1f, (float)y, (float)z);
					Gl.glVertex3f(60.1f, (float)y1, (float)z1);
				}
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glColor3f(0.75f, 0.75f, 0.75f);
			for (row = 8; row < 36; row += 4)
			{
				for (angle = (float)(-pi); angle <= pi + pi / 10; angle += pi / 10.0)
				{
					z = 0.7 * Math.Sin(angle) + 3.7;
					y = 0.7 * Math.Cos(angle) + row;
					z1 = 0.01 * Math.Sin(angle) + 3.7;
					y1 = 0.01 * Math.Cos(angle) + row;
					Gl.glVertex3f(41.9f, (float)y, (float)z);
					Gl.glVertex3f(41.9f, (float)y1, (float)z1);
				}
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glColor3f(0.75f, 0.75f, 0.75f);
			for (row = 8; row < 36; row += 4)
			{
				for (angle = (float)(-pi); angle <= pi + pi / 10; angle += pi / 10.0)
				{
					z = 0.7 * Math.Sin(angle) - 3.7;
					y = 0.7 * Math.Cos(angle) + row;
					z1 = 0.01 * Math.Sin(angle) - 3.7;
					y1 = 0.01 * Math.Cos(angle) + row;
					Gl.glVertex3f(41.9f, (float)y, (float)z);
					Gl.glVertex3f(41.9f, (float)y1, (float)z1);
				}
			}
			Gl.glEnd();
		}

		/// <summary>
		/// Translucent glass tubing: two short rises at x ≈ 3 and −3 starting inside the neck, top
		/// runs out to x ≈ 50.8 and −50.8, a drop to the manometer at x ≈ −50.6 and one to the pump
		/// at x = 50.8. The red inlet stub and the wheel follow.
		/// </summary>
		void truba()
		{
			float x1, x2, y1, z2;
			bool flag = true;

			Gl.glEnable(Gl.GL_BLEND);
			Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);
			Gl.glDepthMask(false);
			Gl.glEnable(Gl.GL_LIGHTING);
			Gl.glColor4f(0f, 0f, 0.5f, 0.2f);
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// y1 follows the same rise-then-fall profile of 2√2/10 per step described in
			// DrawShadows.
			y1 = 85;
			Gl.glColor4f(0f, 0f, 0.5f, 0.2f);
			for (x1 = 0; x1 <= pi * 2.0; x1 += (float)pi / 10.0f)
			{
				x2 = (float)(2.0 * Math.Cos(x1) + 3.0);
				z2 = (float)(2.0 * Math.Sin(x1));
				Gl.glNormal3f(x2, 0, z2);
				if (x1 < (pi))
					Gl.glNormal3f(x2, 0, z2);
				else
					Gl.glNormal3f(-x2, 0, -z2);
				// Rise at x ≈ 3 from y = 73 up to the sloped y1 line at the top run.
				Gl.glVertex3f(x2, 73f, z2);
				Gl.glVertex3f(x2, y1, z2);
				if (x1 >= (pi))
					flag = false;
				if (flag)
					y1 += (float)(2 * Math.Sqrt(2) / 10);
				else
					y1 -= (float)(2 * Math.Sqrt(2) / 10);
			}
			y1 = 85;
			flag = true;
			Gl.glColor4f(0f, 0f, 0.5f, 0.2f);
			for (x1 = 0; x1 <= pi * 2.0; x1 += (float)pi / 10.0f)
			{
				x2 = (float)(2.0 * Math.Cos(x1) + 3.0);
				z2 = (float)(2.0 * Math.Sin(x1));
				if (x1 < (pi))
					Gl.glNormal3f(0, x2, z2);
				else
					Gl.glNormal3f(0, -x2, -z2);
				// Top run: mirroring about x = 26.9 stretches the circle around x = 3 out to x =
				// 50.8.
				Gl.glVertex3f(x2, y1, z2);
				Gl.glVertex3f((-x2 + 53.8f), y1, z2);
				if (x1 >= (pi))
					flag = false;
				if (flag)
					y1 += (float)(2 * Math.Sqrt(2) / 10);
				else
					y1 -= (float)(2 * Math.Sqrt(2) / 10);
			}
			Gl.glEnd();
			Gl.glColor4f(0f, 0f, 0.5f, 0.2f);
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			y1 = 85;
			flag = true;
			for (x1 = (float)(pi); x1 <= 3.0 * pi; x1 += (float)(pi / 10.0))
			{
				x2 = (float)(2.0 * Math.Cos(x1) - 3.0);
				z2 = (float)(2.0 * Math.Sin(x1));
				if (x1 < (pi))
					Gl.glNormal3f(x2, 0, z2);
				else
					Gl.glNormal3f(-x2, 0, -z2);
				Gl.glVertex3f(x2, 68f, z2);
				Gl.glVertex3f(x2, y1, z2);
				if (x1 >= (2 * pi))
					flag = false;
				if (flag)
					y1 += (float)(2 * Math.Sqrt(2) / 10);
				else
					y1 -= (float)(2 * Math.Sqrt(2) / 10);
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			y1 = 85;
			flag = true;
			for (x1 = (float)(pi); x1 <= 3.0 * pi; x1 += (float)(pi / 10.0))
			{
				x2 = (float)(2.0 * Math.Cos(x1) - 3.0);
				z2 = (float)(2.0 * Math.Sin(x1));
				if (x1 < (pi))
					Gl.glNormal3f(x2, 0, z2);
				else
					Gl.glNormal3f(-x2, 0, -z2);
				Gl.glVertex3f(x2, y1, z2);
				Gl.glVertex3f((-x2 - 53.8f), y1, z2);
				if (x1 >= (2 * pi))
					flag = false;
				if (flag)
					y1 += (float)(2 * Math.Sqrt(2) / 10);
				else
					y1 -= (float)(2 * Math.Sqrt(2) / 10);
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glColor4f(0f, 0f, 0.5f, 0.2f);
			// y1 continues from the previous loop plus √2/8, so this drop starts at that loop's
			// end height.
			y1 = y1 + (float)(Math.Sqrt(2) / 8);
			flag = true;
			for (x1 = 0; x1 <= pi * 2.0; x1 += (float)(pi / 10.0))
			{
				x2 = (float)(2.0 * Math.Cos(x1) - 50.635);
				z2 = (float)(2.0 * Math.Sin(x1));
				if (x1 < (pi))
					Gl.glNormal3f(x2, 0, z2);
				else
					Gl.glNormal3f(-x2, 0, -z2);
				Gl.glVertex3f(x2, y1, z2);
				Gl.glVertex3f(x2, 65f, z2);
				if (x1 >= (pi - pi / 10))
					flag = false;
				if (flag)
					y1 += (float)(2 * Math.Sqrt(2) / 10);
				else
					y1 -= (float)(2 * Math.Sqrt(2) / 10);
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			y1 = 85;
			flag = true;
			// Drop at x = 50.8 down to y = 42, where the inlet stub begins.
			for (x1 = (float)(pi); x1 <= 3.0 * pi; x1 += (float)pi / 10.0f)
			{
				x2 = (float)(2.0 * Math.Cos(x1) + 50.8);
				z2 = (float)(2.0 * Math.Sin(x1));
				if (x1 < (pi))
					Gl.glNormal3f(x2, 0, z2);
				else
					Gl.glNormal3f(-x2, 0, -z2);
				Gl.glVertex3f(x2, y1, z2);
				Gl.glVertex3f(x2, 42f, z2);
				if (x1 >= (2.0 * pi - pi / 10))
					flag = false;
				if (flag)
					y1 += (float)(2 * Math.Sqrt(2) / 10);
				else
					y1 -= (float)(2 * Math.Sqrt(2) / 10);
			}
			Gl.glEnd();
			// Blending ends here, but depth writes stay off until after the stub.
			Gl.glDisable(Gl.GL_BLEND);

			//патрубок насоса
			LoadTextureIndex(1);
			// Inlet stub from y = 42 down to 38, just below the pump arc's peak near 38.7.
			Gl.glEnable(Gl.GL_TEXTURE_2D);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture[0]);
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glColor3f(0.867f, 0.222f, 0.03f);
			for (x1 = 0; x1 <= pi * 2.0 + pi / 10.0; x1 += (float)(pi / 10.0))
			{
				x2 = (float)(2.0 * Math.Cos(x1) + 50.8);
				z2 = (float)(2.0 * Math.Sin(x1));
				Gl.glNormal3f(x2, 0, z2);
				if (x1 < (pi))
					Gl.glNormal3f(x2, 0, z2);
				else
					Gl.glNormal3f(-x2, 0, -z2);
				Gl.glTexCoord2f(0, 0);
				Gl.glVertex3f(x2, 42f, z2);
				Gl.glTexCoord2f(1, 1);
				Gl.glVertex3f(x2, 38f, z2);
			}
			Gl.glEnd();
			Gl.glDisable(Gl.GL_TEXTURE_2D);
			Gl.glDepthMask(true);
			Gl.glDisable(Gl.GL_LIGHTING);
			// The wheel is drawn last, after depth writes are back on.
			vint(0);
		}

		/// <summary>
		/// Orange liquid in the manometer: columns of radius 1.8 inside the glass, from y = 20 up
		/// to 40 − dh on the left and 40 + dh on the right, plus the bend. At dh = 19 the tops are
		/// 21 and 59, just under the glass top at 60.
		/// </summary>
		void Water()
		{


			float x1, y1, z, tmp;
			tmp = (float)Math.Sqrt(2);
			Gl.glEnable(Gl.GL_BLEND);
			Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA); 
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glColor4f(1, 0.5625f, 0, 1.0f);
			// Start height for the left column; its top is y2 − dh.
			float y2 = 40;
			for (y1 = 0; y1 <= pi * 2.0; y1 += (float)(pi / 10.0))
			{
				z = (float)(1.8 * Math.Cos(y1) - 2);
				x1 = (float)(1.8 * Math.Sin(y1));
				Gl.glVertex3f((z + tmp - 50), (y2 - dh), (x1));
				Gl.glVertex3f((z + tmp - 50), (20f), (x1));
			}

			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			y2 = 40;
			Gl.glColor4f(1, 0.5625f, 0, 1.0f);
			for (y1 = 0; y1 <= pi * 2.0; y1 += (float)(pi / 10.0))
			{
				z = (float)(1.8 * Math.Cos(y1) - 65.55);
				x1 = (float)(1.8 * Math.Sin(y1));
				Gl.glVertex3f((z), (20f), (x1));
				Gl.glVertex3f((z), (40f+dh), (x1));
			}
			Gl.glEnd();
			// Liquid in the bend, the same size as the glass bend.
			doughnutWater(2, 7.5f, 100, 100);
			Gl.glDisable(Gl.GL_BLEND);

		}

	
		/// <summary>
		/// Grey clamps: collars of radius 2.1 from y = 53 to 55 on both columns, and pins of radius
		/// 0.5 at y = 54 running from z = −1 back to the board at z = −7.
		/// </summary>
		void ZazhimManometr()
		{
			float Z, x, y;
			double k;
			float tmp = (float)Math.Sqrt(2);
			Gl.glColor4f(0.75f, 0.75f, 0.75f, 1);
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			y=55;
			Gl.glColor4f(0.75f,0.75f,0.75f,1);
			// The normal is flipped for the second half of the turn.
			for (k = 0; k <= pi * 2.0 + pi / 10.0; k += (float)(pi / 10.0))
			{
				x = (float)(2.1 * Math.Cos(k) - 2);
				Z = (float)(2.1 * Math.Sin(k));
				if (k < (pi))
					Gl.glNormal3f(x, 0, Z);
				else
					Gl.glNormal3f(-x, 0, -Z);
				Gl.glVertex3f((x + tmp - 50), (y), (Z));
				Gl.glVertex3f((x + tmp - 50), (53), (Z));
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (k = 0; k <= pi * 2.0 + pi / 10.0; k += (float)(pi / 10.0))
			{
				x = (float)(2.1 * Math.Cos(k) - 65.55f);
				Z = (float)(2.1 * Math.Sin(k));
				if (k < (pi))
					Gl.glNormal3f(x, 0, Z);
				else
					Gl.glNormal3f(-x, 0, -Z);
				Gl.glVertex3f((x), (y), (Z));
				Gl.glVertex3f((x), (53), (Z));
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			// Pin on the right column. The next pin's x + √2 − 52 ≈ −50.59 puts it on the left
			// column.
			for (k = 0; k <= pi * 2.0 + pi / 10.0; k += (float)(pi / 10.0))
			{
				x = (float)(0.5 * Math.Cos(k) - 65.55f);
				y = (float)(0.5 * Math.Sin(k) + 54);
				Gl.glNormal3f((x), (y), 0);
				if (k < (pi))
					Gl.glNormal3f((x), (y), 0);
				else
					Gl.glNormal3f(-(x), -(y), 0);
				Gl.glVertex3f((x), (y), -7);
				Gl.glVertex3f((x), (y), -1);
			}
			Gl.glEnd();
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			for (k = 0; k <= pi * 2.0 + pi / 10.0; k += (float)(pi / 10.0))
			{
				x = (float)(0.5 * Math.Cos(k));
				y = (float)(0.5 * Math.Sin(k) + 54);
				Gl.glNormal3f((x), (y), 0);
				if (k < (pi))
					Gl.glNormal3f((x), (y), 0);
				else
					Gl.glNormal3f(-(x), -(y), 0);
				Gl.glVertex3f((x + tmp - 52), (float)(y), -7);
				Gl.glVertex3f((x + tmp - 52), (float)(y), -1);
			}
			Gl.glEnd();
			
		}
		void Table()
		{
			float v, k1, k2, tmp, x;
			float tmp2 = -25;

			LoadTextureIndex(1);
			Gl.glEnable(Gl.GL_TEXTURE_2D);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture[0]);
			// Round tabletop of radius 102 at y = −1, centred at z = −25, with leg panels at x
			// 50..60 and −60..−50 from y = −65 to −5.
			Gl.glBegin(Gl.GL_TRIANGLE_STRIP);
			Gl.glColor3f(0.8f, 0.6f, 0.2f);
			for (x = 0; x <= pi * 2.0; x += (float)pi / 20)
			{
				tmp = (float)(102 * Math.Cos(x));
				v = (float)(102 * Math.Sin(x));
				k2 = (float)(0.1 * Math.Cos(x));
				k1 = (float)(0.1 * Math.Sin(x));
				Gl.glTexCoord2f(0, 0);
				Gl.glVertex3f(tmp, -1, v + tmp2);
				Gl.glTexCoord2f(1, 1);

				Gl.glVertex3f(k2, -1, k1 + tmp2);
			}
			// Table edge from y = −1 down to −6, continuing the same strip.
			for (x = 0; x <= pi * 2.0; x += (float)pi / 20)
			{
				tmp = (float)(102 * Math.Cos(x));
				v = (float)(102 * Math.Sin(x));
				Gl.glColor3f(0.75f, 0.55f, 0.2f);
				Gl.glTexCoord2f(0, 0);
				Gl.glVertex3f(tmp, -1, v + tmp2);
				Gl.glTexCoord2f(1, 1);
				Gl.glVertex3f(tmp, -6, v + tmp2);

			}

			Gl.glEnd();
			Gl.glColor3f(0.8f, 0.45f, 0.13f);
			// Leg panels at z = 40 − 25 = 15 and −40 − 25 = −65.
			Gl.glBegin(Gl.GL_QUADS);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(60, -65, 40+tmp2);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(50, -65, 40 + tmp2);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(50, -5, 40 + tmp2);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(60, -5, 40 + tmp2);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(60, -65, -40 + tmp2);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(60, -65, 40 + tmp2);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(60, -5, 40+tmp2);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(60, -5, -40 + tmp2);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(60, -65, -40 + tmp2);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(50, -65, -40 + tmp2);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(50, -5, -40+tmp2);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(60, -5, -40 + tmp2);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(50, -65, -40 + tmp2);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(50, -65, 40 + tmp2);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(50, -5, 40+tmp2);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(50, -5, -40 + tmp2);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-60, -65, -40 + tmp2);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(-50, -65, -40 + tmp2);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(-50, -5, -40+tmp2);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(-60, -5, -40 + tmp2);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-60, -65, 40 + tmp2);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(-50, -65, 40 + tmp2);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(-50, -5, 40+tmp2);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(-60, -5, 40 + tmp2);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-60, -65, -40 + tmp2);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(-60, -65, 40 + tmp2);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(-60, -5, 40+tmp2);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(-60, -5, -40 + tmp2);
			Gl.glTexCoord2f(0, 0);
			Gl.glVertex3f(-50, -65, -40 + tmp2);
			Gl.glTexCoord2f(0, 1);
			Gl.glVertex3f(-50, -65, 40 + tmp2);
			Gl.glTexCoord2f(1, 1);
			Gl.glVertex3f(-50, -5, 40+tmp2);
			Gl.glTexCoord2f(1, 0);
			Gl.glVertex3f(-50, -5, -40 + tmp2);
			Gl.glEnd();

			Gl.glDisable(Gl.GL_TEXTURE_2D);



		}
		/// <summary>
		/// Sets object-linear texture generation with identity planes, so s, t, r and q equal each
		/// vertex's x, y, z and w. It also sets a depth-compare mode and an alpha test that passes
		/// only alpha &gt; 0.9, renders the scene under that state, and then switches it all off.
		/// </summary>
		void pust()
		{
			float[] E;
			E = new float[] { 1.0f, 0.0f, 0.0f, 0.0f };
			float[] R;
			R = new float[] { 0.0f, 1.0f, 0.0f, 0.0f };
			float[] I;
			I = new float[] { 0.0f, 0.0f, 1.0f, 0.0f };
			float[] T;
			T = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
			// Fragments with alpha at or below 0.9 are discarded while this is on.
			Gl.glAlphaFunc(Gl.GL_GREATER, 0.9f);
			Gl.glEnable(Gl.GL_ALPHA_TEST);
			Gl.glEnable(Gl.GL_TEXTURE_2D);
			Gl.glTexEnvi(Gl.GL_TEXTURE_ENV, Gl.GL_TEXTURE_ENV_MODE, Gl.GL_MODULATE);
			// The compare and filter settings apply to whichever texture is bound at this moment.
			Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_COMPARE_MODE, Gl.GL_COMPARE_R_TO_TEXTURE);

			Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_NEAREST);
			Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_NEAREST);
			Gl.glEnable(Gl.GL_TEXTURE_GEN_S);
			Gl.glEnable(Gl.GL_TEXTURE_GEN_T);
			Gl.glEnable(Gl.GL_TEXTURE_GEN_R);
			Gl.glEnable(Gl.GL_TEXTURE_GEN_Q);
			// Identity planes: s = x, t = y, r = z, q = w in object space.
			Gl.glTexGenfv(Gl.GL_S, Gl.GL_OBJECT_PLANE, E);
			Gl.glTexGenfv(Gl.GL_T, Gl.GL_OBJECT_PLANE, R);
			Gl.glTexGenfv(Gl.GL_R, Gl.GL_OBJECT_PLANE, I);
			Gl.glTexGenfv(Gl.GL_Q, Gl.GL_OBJECT_PLANE, T);
			RenderScene_bal(0);
			Gl.glDisable(Gl.GL_ALPHA_TEST);
			Gl.glDisable(Gl.GL_TEXTURE_2D);
			Gl.glDisable(Gl.GL_TEXTURE_GEN_S);
			Gl.glDisable(Gl.GL_TEXTURE_GEN_T);
			Gl.glDisable(Gl.GL_TEXTURE_GEN_R);
			Gl.glDisable(Gl.GL_TEXTURE_GEN_Q);

		}

		/// <summary>
		/// Draws one frame in this order: color steps, clear, scene transform, light, the parts in
		/// a fixed order, then the shadow passes and the optional close-up. Any v other than 2 asks
		/// the GL control to repaint; every call here passes 0.
		/// </summary>
		private void RenderScene_bal(int v)
		{
			// The per-gas color steps are rewritten each frame; the timer reads the same values.
			cwR[0] = 0;
			cwG[0] = -0.00178f;
			cwB[0] = 0;
			cwR[1] = 0.000545f;
			cwG[1] = -0.001665f;
			cwB[1] = -0.001585f;
			cwR[2] = 0.0008f;
			cwG[2] = -0.00078f;
			cwB[2] = 0.00023f;
			// Clears color and depth, using the light-blue clear color from Form1_Load.
			Gl.glClear(Gl.GL_COLOR_BUFFER_BIT | Gl.GL_DEPTH_BUFFER_BIT);
			Gl.glPushMatrix();			//сохраняем систему отсчета

			// Shifts the model left and down, tilts it 20° about X, then turns it by xRot about
			// the axis (yRot, 1, 0). Zoom and pan from earlier handlers sit under these on the
			// modelview stack.
			Gl.glTranslatef(-25, -30, 0);
			Gl.glRotatef(20, 1, 0, 0);
		
			Gl.glRotatef(xRot, yRot, 1, 0);
			// The light is set after the scene rotation, so its direction turns with the model and
			// stays consistent with the shadows computed from the same LightPosition.
			Gl.glLightfv(Gl.GL_LIGHT1, Gl.GL_AMBIENT, LightAmbient);      //Включаем параметры источника света
			Gl.glLightfv(Gl.GL_LIGHT1, Gl.GL_DIFFUSE, LightDiffuse);
			Gl.glLightfv(Gl.GL_LIGHT1, Gl.GL_POSITION, LightPosition);
			Gl.glEnable(Gl.GL_LIGHT1);
			// Order matters: BalonVnutr comes before Balon because the shell writes no depth, and
			// Manometr leaves depth writes off for truba, which turns them back on.
			Water();
			Table();
			Nasos();
			Zaklyopki();
			BalonVnutr();
			Balon();
			Gorlovina();
			Manometr();
			truba();
			Sosud();
			ZazhimManometr();
			Gl.glDisable(Gl.GL_TEXTURE_2D);
			Gl.glPushMatrix();
			// Floor shadows. ShadowMatrix is applied inside its own push/pop so it does not affect
			// the passes after it.
			CreateShadowMatrix(ShadowMatrix, planeNormal);  //вычисляем  матрицу
			Gl.glMultMatrixf(ShadowMatrix);				   //устанавливаем текущую матрицу
			Gl.glColor3f(0, 0, 0);							//рисуем фигуры...
			DrawShadows();
			Gl.glPopMatrix();
			Gl.glPushMatrix();
			DrawShadowsVint();
			Gl.glPopMatrix();
				Gl.glPushMatrix();
				// Manometer shadows: one projected onto z = 0 and then moved by (0, −10, −6.9),
				// the other projected onto the floor and lifted by 10.1. The translation comes
				// before glMultMatrixf, so it moves the already flattened shape.
				CreateShadowMatrix(ShadowMatrixVint, planeNormalVint);
				Gl.glTranslatef(0, -10, -6.9f);
				Gl.glMultMatrixf(ShadowMatrixVint);
				ism_trub(2, 7.5f, 100, 100, 0);
				Gl.glPopMatrix();

				Gl.glPushMatrix();
				// This overwrites ShadowMatrixVint with the floor matrix; DrawShadowsVint
				// recomputes it before its own use in the next frame.
				CreateShadowMatrix(ShadowMatrixVint, planeNormal);
				Gl.glTranslatef(0, 10.1f, 0);
				Gl.glMultMatrixf(ShadowMatrixVint);
				ism_trub(2, 7.5f, 100, 100, 1);
				Gl.glPopMatrix();
		
			Gl.glFlush();
			Gl.glDisable(Gl.GL_LIGHTING);
			Gl.glPopMatrix();

				// The close-up is drawn after popping the scene transform and with identity
				// loaded, so it ignores rotation, zoom and pan.
				if (CameraView) {
					Gl.glPushMatrix();
					Gl.glLoadIdentity();
					CameraOnManometr();
					Gl.glPopMatrix();
				}
			

			Gl.glDisable(Gl.GL_LIGHT1);


			// Only v == 2 skips the repaint request.
			if (v != 2)
				OpenGlwindow.Invalidate();
		}

		/// <summary>
		/// Exits through Application.Exit, like the Exit menu item.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// A new pump starts only when nothing else is running. After a finished run, button5 has
		/// to clear activ_spusk, opusk_water and gas_upper first.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if ((!key_touch)&&(!activ_spusk)&&(!gas_upper)&&(!opusk_water))
			key_touch = true;
		}

		/// <summary>
		/// Advances the experiment one step every 30 ms and redraws. Pumping (key_touch) raises dh
		/// to 19. Settling (opusk_water) lets it sink to 19 − rand_doub. Release (activ_spusk)
		/// lifts and drops the lid, drains dh to 0, then lets it climb to a level that depends on
		/// the gas.
		/// </summary>
		private void Render_timer_Tick(object sender, EventArgs e)
		{
			if (activ_spusk)
			{
				#region Крышка
				// Lid: +0.2 per tick up to 2 (about 10 ticks), then −0.2 per tick. Once dhg is
				// within 0.1 of 0 it snaps to 0 and the animation ends.
				if ((dhg <= 2) && (CryshkaUp))
				{
					dhg += 0.2f;
					if (dhg >= 2)
					{
						CryshkaUp = false;
						CryshkaDown=true;
					}
				}
				else if ((dhg >= 0)&&(CryshkaDown))
				{
					dhg -= 0.2f;
					if (dhg <= 0.1)
					{
						CryshkaDown = false;
						dhg = 0;
					}
				}
				#endregion
				#region Открытие крышки
				// With the lid open, dh drops 0.5 per tick and the color offsets move back by 1.8
				// steps per tick; starting from 16, this takes 32 ticks.
				if ((dh > 0)&&(!gas_upper))
				{
					dh -= 0.5f;
					if (OneAtom)
					{
						CWR -= 1.8f * cwR[0];
						CWG -= 1.8f * cwG[0];
						CWB -= 1.8f * cwB[0];
					}
					if (TwoAtom)
					{
						CWR -= 1.8f * cwR[1];
						CWG -= 1.8f * cwG[1];
						CWB -= 1.8f * cwB[1];
					}
					if (ManyAtom)
					{
						CWR -= 1.8f * cwR[2];
						CWG -= 1.8f * cwG[2];
						CWB -= 1.8f * cwB[2];
					}
				}
				else
				{
					// The first time dh is no longer positive it is clamped to 0, since it can
					// overshoot (for example to −0.3), and gas_upper starts the rise.
					if(!gas_upper)
					dh = 0;
					gas_upper = true;
				}
				if (gas_upper)
				{
					// Rise target: h1 − h1/γ + rand_upper, with h1 = 19 − rand_doub and γ = 5/3,
					// 7/5 or 4/3 by gas type, so h1/(h1 − h2) gives back γ. Example: h1 = 16 with
					// one-atom gas gives 16 − 9.6 = 6.4, reached at 0.008 per tick in 800 ticks,
					// about 24 s.
					if (OneAtom)
					{
						if (dh < 19 - rand_doub - (19 - rand_doub) / (5.0 / 3.0) + rand_upper)
							dh += 0.008f;
					}
					else if (TwoAtom)
					{
						if (dh < 19 - rand_doub - (19 - rand_doub) / (7f / 5f) + rand_upper)
							dh += 0.008f;
					}
					else if(ManyAtom)
					{
						if (dh < 19 - rand_doub - (19 - rand_doub) / (4.0 / 3.0) + rand_upper)
							dh += 0.008f;
					}
				}
				#endregion
			}
			else
			{
				// Settling after the pump stops: dh sinks 0.008 per tick until it is at most 19 −
				// rand_doub. With rand_doub = 3 that is 3/0.008 = 375 ticks, about 11 s.
				if ((opusk_water) && (dh > (19-rand_doub)))//закрывание крышки
					dh -= 0.008f;
			}
			#region создание вакуума и крышка опускается
			if (key_touch)
			{
				// Pumping adds 0.1 per tick, so about 190 ticks from 0. The tick that finds dh ≥
				// 19 clamps it, ends pumping and sets the settling flag.
				if ((dh < 19)&&(!opusk_water))
				{
					dh += 0.1f;
				}
				else
				{//если крышка опущена
					dh = 19;
					opusk_water = true;
					key_touch = false;

					// Settled drop by gas type. NextDouble()·1.69 lies in [0, 1.69), giving [2.1,
					// 3.79) for one-atom, [2.35, 4.04) for two-atom and [2.48, 4.17) otherwise.
					if (OneAtom)
					{
						rand_doub = rand_p.NextDouble() * 1.69f + 2.1f;
					}
					else
						if (TwoAtom)
						{
							rand_doub = rand_p.NextDouble() * 1.69f + 2.35f;
						}
						else
						{
							rand_doub = rand_p.NextDouble() * 1.69f + 2.48f;
						}
				}
				// The gas color drifts one step per pumping tick (1.6 steps for many-atom gas);
				// this also runs on the final tick.
				if (OneAtom)
				{
					CWR += (cwR[0]);
					CWG += (cwG[0]);
					CWB += (cwB[0]);
				}
				if (TwoAtom)
				{
					CWR += (cwR[1]);
					CWG += (cwG[1]);
					CWB += (cwB[1]);
				}
				if (ManyAtom)
				{
					CWR += (float)1.6 * (cwR[2]);
					CWG += (float)1.6 * (cwG[2]);
					CWB += (float)1.6 * (cwB[2]);
				}
			}
			#endregion
			RenderScene_bal(0);
		}

		
		/// <summary>
		/// Starts a drag only for points left of and above the control's far edges; e.X and e.Y are
		/// relative to the control.
		/// </summary>
		private void OpenGlwindow_MouseDown(object sender, MouseEventArgs e)
		{
			 if ((e.X < OpenGlwindow.Width) && (e.Y < OpenGlwindow.Height))
			{
				klick_down = true;
				pred_x = e.X;
				pred_y = e.Y;
			}
		}

		/// <summary>
		/// Releasing past the right or bottom edge leaves klick_down set, but MouseMove clears it
		/// there.
		/// </summary>
		private void OpenGlwindow_MouseUp(object sender, MouseEventArgs e)
		{
			if ((e.X < OpenGlwindow.Width) && (e.Y < OpenGlwindow.Height))
			{
				klick_down = false;
			}
		}

		private void OpenGlwindow_MouseMove(object sender, MouseEventArgs e)
		{
			if ((e.X < OpenGlwindow.Width) && (e.Y < OpenGlwindow.Height))
			{
				if (klick_down == true)
				{
					// Each move event turns the scene 6° in the direction x changed, however far
					// the pointer moved; no change in x counts as a move right.
					if (pred_x > e.X)
						xRot -= 6;
					else
						xRot += 6;
					
					pred_x = e.X;
					pred_y = e.Y;
				}
			}
			else klick_down = false;
		}

		/// <summary>
		/// Scales the current modelview by 1.5 on wheel-up and 0.75 on wheel-down. The two are not
		/// inverses, so one up and one down leave a factor of 1.5 × 0.75 = 1.125. The scale lasts
		/// until ChangeSize resets the matrix.
		/// </summary>
		private void OpenGlwindow_MouseWheel(object sender, MouseEventArgs e)
		{
			if ((e.X < OpenGlwindow.Width) && (e.Y < OpenGlwindow.Height))
			{
				if (e.Delta > 0)
				{
					Gl.glScalef(1.5f, 1.5f, 1.5f);
				}
				else
					Gl.glScalef(0.75f, 0.75f, 0.75f);
			}
		}

		private void simpleOpenGlControl1_Load_1(object sender, EventArgs e)
		{

		}

		private void OpenGlwindow_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Each repaint of the panel around the GL control resets the projection and modelview,
		/// discarding zoom and pan, and renders a frame.
		/// </summary>
		private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
		{
			ChangeSize(OpenGlwindow.Width, OpenGlwindow.Height);
			RenderScene_bal(0);
		}

		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			if (!CameraView)
				CameraView = true;
			else
				CameraView = false;
		}

		/// <summary>
		/// Flips CameraView instead of reading Checked, so the two stay in step only while every
		/// change of the box reaches this handler.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (!CameraView)
				CameraView = true;
			else
				CameraView = false;
		}

		/// <summary>
		/// Application.Exit closes all open forms, Form2 included.
		/// </summary>
		private void выходToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
		{

		} 

		/// <summary>
		/// Opens a new Form2 when none is open, or when the last one was closed from its own window
		/// (a form shown with Show is disposed on close); otherwise closes it. The short-circuit
		/// keeps tableForm, which is null before the first click, from being touched.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			if (!tableView || tableForm.IsDisposed)
			{

				tableView = true;

				tableForm = new Form2();
				tableForm.Show();
			}
			else
			{
				tableView = false;
				tableForm.Close();
			}
	
		}

		private void button2_Click_1(object sender, EventArgs e)
		{

		}

		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Gas changes are ignored while the pump runs. Index 0, 1 or 2 picks one flag; any
			// other index leaves the flags alone.
			if (!key_touch)
				switch (comboBox1.SelectedIndex)
				{
					case 0:
						OneAtom = true;
						TwoAtom = false;
						ManyAtom = false;
						break;
					case 1:
						OneAtom = false;
						TwoAtom = true;
						ManyAtom = false;
						break;
					case 2:
						OneAtom = false;
						TwoAtom = false;
						ManyAtom = true;
						break;
				}
		}
#region справка
		private void справкаToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens about.pdf from the working directory with its associated program;
			// Process.Start throws if the file or a handler for it cannot be found.
			System.Diagnostics.Process.Start("about.pdf");
		}
#endregion

		private void button4_Click(object sender, EventArgs e)
		{
			// The lid and release start only if pumping has finished. The rest runs on any click:
			// pressing during pumping stops it at the current dh, and the random offset for the
			// final level is drawn anew.
			if (opusk_water)
			{
				CryshkaUp = true;
				activ_spusk = true;
			}
			key_touch = false;
			opusk_water = false;
			rand_upper = (rand_p.NextDouble() / 2.5 - 0.2);


		}

		private void button5_Click(object sender, EventArgs e)
		{
			// Returns the experiment to its start so button1 works again. The gas type, lid
			// values, view angle and rand_doub are left as they are.
			povorot = 0;
			dh = 0;
			CountTimer = 0;
			activ_spusk = false;
			gas_upper = false;
			key_touch = false;
			opusk_water = false;
			CWR = 0;
			CWG = 0;
			CWB = 0;
		}

		private void button6_Click(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Arrow keys pan by 2 units on the current modelview. The step is multiplied after any
		/// zoom already applied, so after one wheel-up it moves 2 × 1.5 = 3 units; ChangeSize drops
		/// the offset.
		/// </summary>
		private void OpenGlwindow_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			
			if (e.KeyCode == Keys.Down)
			{
				Gl.glTranslatef(0, -2, 0);
			}
			if (e.KeyCode == Keys.Up)
			{
				Gl.glTranslatef(0, 2, 0);
			}
			if (e.KeyCode == Keys.Right)
			{
				Gl.glTranslatef(2, 0, 0);
			}
			if (e.KeyCode == Keys.Left)
			{
				Gl.glTranslatef(-2, 0, 0);
			}
		}

		private void pictureBox2_Click(object sender, EventArgs e)
		{
			// pictureBox2 covers the whole client area and is first in the form's Controls, so it
			// sits on top; a click hides it and uncovers the rest of the window.
			pictureBox2.Hide();
		}
	}
}
