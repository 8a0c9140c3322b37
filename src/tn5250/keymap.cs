/*
 * Shows a dialog laid out as a PC keyboard whose buttons are relabelled with the 5250 functions
 * held in the owning Form1's key tables, for whichever Ctrl/Shift combination is held. The
 * constructor builds the controls, tooltip and small font, labels the keys for the unmodified
 * state and greys out plain typing keys. OnKeyDown and OnKeyUp track the modifier state in is_ctrl
 * and is_shift, then call do_normal with a prefix such as "shift ". do_normal passes each prefixed
 * key name through do_key and givetext to the owner's tables. A click on a key either pops up a
 * description of its function or, when the virtual keyboard box is ticked, stores the function in
 * keyname and raises keydown for the owner.
 */
#region Using Directives

using System;
using System.Windows.Forms; // Form
using System.Drawing;

#endregion

namespace tn5250 {
	public class keymap : System.Windows.Forms.Form {
		/// <summary>
		/// Owner that supplies param_use_c_and_v, mylparam, the parallel key_names/key_array tables
		/// and translate_5250function; it is read on every relabel and click.
		/// </summary>
		private Form1 m_form;
		private System.Windows.Forms.Button button_esc;
		private System.Windows.Forms.Button button_f1;
		private System.Windows.Forms.Button button_f2;
		private System.Windows.Forms.Button button_f3;
		private System.Windows.Forms.Button button_f4;
		private System.Windows.Forms.Button button_f5;
		private System.Windows.Forms.Button button_f6;
		private System.Windows.Forms.Button button_f7;
		private System.Windows.Forms.Button button_f8;
		private System.Windows.Forms.Button button_f9;
		private System.Windows.Forms.Button button_f10;
		private System.Windows.Forms.Button button_f11;
		private System.Windows.Forms.Button button_f12;
		private System.Windows.Forms.Button button_print;
		private System.Windows.Forms.Button button_scroll;
		private System.Windows.Forms.Button button_pause;
		private System.Windows.Forms.Button button_1;
		private System.Windows.Forms.Button button_2;
		private System.Windows.Forms.Button button_3;
		private System.Windows.Forms.Button button_4;
		private System.Windows.Forms.Button button_5;
		private System.Windows.Forms.Button button_6;
		private System.Windows.Forms.Button button_7;
		private System.Windows.Forms.Button button_8;
		private System.Windows.Forms.Button button_9;
		private System.Windows.Forms.Button button_0;
		private System.Windows.Forms.Button button27;
		private System.Windows.Forms.Button button28;
		private System.Windows.Forms.Button button_basckspace;
		private System.Windows.Forms.Button button_tab;
		private System.Windows.Forms.Button button_q;
		private System.Windows.Forms.Button button_w;
		private System.Windows.Forms.Button button_e;
		private System.Windows.Forms.Button button_r;
		private System.Windows.Forms.Button button_t;
		private System.Windows.Forms.Button button_y;
		private System.Windows.Forms.Button button_u;
		private System.Windows.Forms.Button button_i;
		private System.Windows.Forms.Button button_o;
		private System.Windows.Forms.Button button_p;
		private System.Windows.Forms.Button button42;
		private System.Windows.Forms.Button button_a;
		private System.Windows.Forms.Button button_s;
		private System.Windows.Forms.Button button_d;
		private System.Windows.Forms.Button button_f;
		private System.Windows.Forms.Button button_g;
		private System.Windows.Forms.Button button_h;
		private System.Windows.Forms.Button button_j;
		private System.Windows.Forms.Button button_k;
		private System.Windows.Forms.Button button_l;
		private System.Windows.Forms.Button button52;
		private System.Windows.Forms.Button button53;
		private System.Windows.Forms.Button button54;
		private System.Windows.Forms.Button button16;
		private System.Windows.Forms.Button button_z;
		private System.Windows.Forms.Button button_x;
		private System.Windows.Forms.Button button_c;
		private System.Windows.Forms.Button button_v;
		private System.Windows.Forms.Button button_b;
		private System.Windows.Forms.Button button_n;
		private System.Windows.Forms.Button button_m;
		private System.Windows.Forms.Button button62;
		private System.Windows.Forms.Button button63;
		private System.Windows.Forms.Button button64;
		private System.Windows.Forms.Button button_rightshift;
		private System.Windows.Forms.Button button_leftshift;
		private System.Windows.Forms.Button button67;
		private System.Windows.Forms.Button button_capslock;
		private System.Windows.Forms.Button button_return;
		private System.Windows.Forms.Button button_leftctrl;
		private System.Windows.Forms.Button button_rightctrl;
		private System.Windows.Forms.Button button72;
		private System.Windows.Forms.Button button_leftalt;
		private System.Windows.Forms.Button button74;
		private System.Windows.Forms.Button button75;
		private System.Windows.Forms.Button button76;
		private System.Windows.Forms.Button button77;
		private System.Windows.Forms.Button button_insert;
		private System.Windows.Forms.Button button_delete;
		private System.Windows.Forms.Button button_home;
		private System.Windows.Forms.Button button_end;
		private System.Windows.Forms.Button button_pageup;
		private System.Windows.Forms.Button button_pagedn;
		private System.Windows.Forms.Button button_up;
		private System.Windows.Forms.Button button85;
		private System.Windows.Forms.Button button_down;
		private System.Windows.Forms.Button button_left;
		private System.Windows.Forms.Button button_right;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button_keypad_div;
		private System.Windows.Forms.Button button_keypad_mul;
		private System.Windows.Forms.Button button_keypad_minus;
		private System.Windows.Forms.Button button_keypad_7;
		private System.Windows.Forms.Button button_keypad_8;
		private System.Windows.Forms.Button button_keypad_9;
		private System.Windows.Forms.Button button_keypad_4;
		private System.Windows.Forms.Button button_keypad_5;
		private System.Windows.Forms.Button button_keypad_6;
		private System.Windows.Forms.Button button_keypad_plus;
		private System.Windows.Forms.Button button_keypad_1;
		private System.Windows.Forms.Button button_keypad_2;
		private System.Windows.Forms.Button button_keypad_3;
		private System.Windows.Forms.Button button_keypad_enter;
		private System.Windows.Forms.Button button_keypad_0;
		private System.Windows.Forms.Button button_keypad_dot;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button_continue;
		/// <summary>
		/// Last modifier state seen; OnKeyDown compares the incoming event with these to skip
		/// relabelling when nothing changed.
		/// </summary>
		private bool is_ctrl = false;
		private bool is_shift = false;
		/// <summary>
		/// Default button colour, captured from the left Shift button before any highlight, used to
		/// undo the blue highlight on Shift and Ctrl.
		/// </summary>
		private System.Drawing.Color color_bg;
		private System.Windows.Forms.CheckBox checkBox_virtual;

		/// <summary>
		/// One shared 5-point font assigned to every relabelled button; it belongs to this form and
		/// is released in Dispose.
		/// </summary>
		private System.Drawing.Font myfont;
		/// <summary>
		/// Mirrors checkBox_virtual and decides whether a click raises keydown or only shows a help
		/// popup.
		/// </summary>
		private bool virtual_keyboard_flag = false;

		/// <summary>
		/// Raised by button_Click in virtual keyboard mode after keyname has been set; a handler
		/// reads keyname to learn which key was pressed.
		/// </summary>
		public event System.EventHandler keydown;

		/// <summary>
		/// Either a 5250 function name or, for a key mapped to a data string, that string with a
		/// leading '#'.
		/// </summary>
		public string keyname = " ";

		/// <summary>
		/// Container that owns toolTip1, so disposing it in Dispose also releases the tooltip.
		/// </summary>
		System.ComponentModel.IContainer components;
		/// <summary>
		/// The order matters: the buttons must exist before color_bg is read and before do_normal
		/// relabels them, and myfont must be created before do_normal because do_key assigns it to
		/// every button.
		/// </summary>
		public keymap(Form1 form) {
			m_form = form;
			InitializeComponent();

			// toolTip1 is created here, not by InitializeComponent, so every SetToolTip call
			// depends on this running before do_normal.
			components = new System.ComponentModel.Container();
			toolTip1 = new System.Windows.Forms.ToolTip(components);
			color_bg = button_leftshift.BackColor;
			toolTip1.AutoPopDelay = 5000;
			toolTip1.InitialDelay = 1000;
			toolTip1.ReshowDelay = 500;
			toolTip1.IsBalloon = true;
			toolTip1.ToolTipTitle = "Information";
			toolTip1.ToolTipIcon = ToolTipIcon.Info;
			toolTip1.ShowAlways = true;

			myfont = new Font("Microsoft Sans Serif", 5, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

			// do_normal("") runs first so the keys start with their unmodified functions;
			// disable_standard_keys then greys out the typing keys. With copy/paste off, do_normal
			// leaves P, X, C and V alone, so the later disable is what greys them.
			do_normal("");
			disable_standard_keys();

			// The hint names Ctrl only when Ctrl works as a modifier for copy/paste; otherwise
			// Ctrl is shown as a mapped key of its own.
			if (m_form.param_use_c_and_v) {
				label1.Text = "Press Ctrl or  Shift to see the current 5250 functions to double keys";
			} else {
				label1.Text = "Press Shift to see the current 5250 functions to double keys";
			}
		} // keymap

		/// <summary>
		/// KeyPreview is set on the form, so this runs even while a button has the focus.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e) {
			// Tests bit 24 (mask 0x1000000) of the value the owner keeps in mylparam.
			bool virtual_key = ((m_form.mylparam & 0x1000000) == 0x1000000);

			// A held modifier autorepeats, and ordinary keys arrive with unchanged modifiers;
			// returning here avoids relabelling over sixty buttons on each such event.
			if ((is_ctrl == e.Control) && (is_shift == e.Shift)) {
				return;
			}
			is_ctrl = e.Control;
			is_shift = e.Shift;
			// With the copy/paste option off, Ctrl is dropped from the labels so only Shift
			// labels can show, and a press of Ctrl itself shows the box. is_ctrl keeps the real
			// state, so a held Ctrl's autorepeat returns above.
			bool ctrl = is_ctrl;
			if ((!m_form.param_use_c_and_v)  && (!virtual_key)) {
				ctrl = false; // a bit awkward .... but otherwise it is not
				// easy to use the X, C and P keys !
				if (e.KeyCode == Keys.ControlKey) {
					MessageBox.Show("Ctrl is defined as a single function key.\n"+
					                "To use Ctrl as a double key, enable\n"+
					                "menu - edit - ctrl+c+v+x as copy/paste/cut", "Information",
					                MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			} // if ..
			// This test comes before the Ctrl+Shift case, so with the bit set Ctrl alone or
			// Ctrl+Shift both show the unmodified labels.
			if (ctrl && virtual_key != false) {
				do_normal("");
			} else if (ctrl && is_shift) {
				do_normal("ctrl shift ");
			} else if (ctrl) {
				do_normal("ctrl ");
			} else if (is_shift) {
				do_normal("shift ");
			} else {
				do_normal("");
			}
			// The base call keeps any KeyDown handlers attached to the form running.
			base.OnKeyDown (e);
		} // OnKeyDown

		/// <summary>
		/// Recomputes the labels from the raw modifier state on every key release, with no repeat
		/// filter; for example releasing Shift while Ctrl is still down calls do_normal("ctrl ").
		/// </summary>
		protected override void OnKeyUp(KeyEventArgs e) {

			is_ctrl = e.Control;
			is_shift = e.Shift;
			if (is_ctrl && is_shift) {
				do_normal("ctrl shift ");
			} else if (is_ctrl) {
				do_normal("ctrl ");
			} else if (is_shift) {
				do_normal("shift ");
			} else {
				do_normal("");
			}
			base.OnKeyUp (e);
		} // OnKeyUp
		/// <summary>
		/// Disabled buttons ignore clicks, so no popup or virtual key press can come from these
		/// keys. The keypad digits 2, 4, 5, 6 and 8 are disabled too; do_normal never relabels
		/// them.
		/// </summary>
		private void disable_standard_keys() {
			// disables normal read only keys.
			button_0.Enabled = false;
			button_1.Enabled = false;
			button_2.Enabled = false;
			button_3.Enabled = false;
			button_4.Enabled = false;
			button_5.Enabled = false;
			button_6.Enabled = false;
			button_7.Enabled = false;
			button_8.Enabled = false;
			button_9.Enabled = false;
			button_0.Enabled = false;
			button_a.Enabled = false;
			button_b.Enabled = false;
			button_d.Enabled = false;
			button_e.Enabled = false;
			button_f.Enabled = false;
			button_g.Enabled = false;
			button_h.Enabled = false;
			button_i.Enabled = false;
			button_j.Enabled = false;
			button_k.Enabled = false;
			button_l.Enabled = false;
			button_m.Enabled = false;
			button_n.Enabled = false;
			button_o.Enabled = false;
			button_q.Enabled = false;
			button_r.Enabled = false;
			button_s.Enabled = false;

			button_t.Enabled = false;
			button_u.Enabled = false;
			button_w.Enabled = false;
			button_y.Enabled = false;
			button_z.Enabled = false;

			button_keypad_8.Enabled = false;
			button_keypad_4.Enabled = false;
			button_keypad_5.Enabled = false;
			button_keypad_6.Enabled = false;
			button_keypad_2.Enabled = false;

			button_capslock.Enabled = false;
			button_leftalt.Enabled = false;

			button_leftshift.Enabled = false;
			button_rightshift.Enabled = false;

			button_x.Enabled = false;
			button_v.Enabled = false;
			button_c.Enabled = false;
			button_p.Enabled = false;
			// With copy/paste on, left Ctrl only shows the modifier highlight and has no function
			// of its own to click.
			if (m_form.param_use_c_and_v) {
				button_leftctrl.Enabled = false;
			}

		} // disable_standard_keys

		/// <summary>
		/// Walks key_names and key_array as parallel arrays by index. A matching name whose value
		/// is null or a single character is passed over and the scan goes on, so a later duplicate
		/// name can still supply the text. With no usable match it returns " ", which do_key treats
		/// as a plain label.
		/// </summary>
		private string givetext(string key) {
			int i = 0;
			foreach (string k in m_form.key_names) {
				if (key.CompareTo(k) == 0) {
					if ((m_form.key_array[i] != null) &&
					    (m_form.key_array[i].Length > 1)) {
						return (m_form.key_array[i]);
					}
				} // if
				i++;
			} // foreach

			return " ";
		} // givetext

		/// <summary>
		/// Turns a looked-up value into a label and tooltip; for example "#ABC" is shown as "ABC"
		/// with the tooltip Send data string "ABC". Any other value, including " ", gets its
		/// tooltip from translate_5250function.
		/// </summary>
		private void do_key(string tt, Button bb) {
			bb.Text = givetext(tt);
			if ((bb.Text != null) && (bb.Text.Length > 1) && (bb.Text[0] == '#')) {
				// we have a special case, send the string except the first character..
				bb.Text = bb.Text.Substring(1);
				bb.Font = myfont;
				toolTip1.SetToolTip(bb, "Send data string \"" + bb.Text + "\"");
			} else {
				bb.Font = myfont;
				toolTip1.SetToolTip(bb, m_form.translate_5250function(bb.Text));
			}
		} // do_key

		/// <summary>
		/// Every clickable key shares this handler, so it works from the button text that do_normal
		/// last set.
		/// </summary>
		private void button_Click(object sender, System.EventArgs e) {
			Button mybutton = sender as Button;
			if (mybutton == null) {
				return;
			}
			// A button with empty text never raises keydown and goes to the popup branch instead.
			if ((mybutton.Text != null) && (mybutton.Text.Length > 0) && (virtual_keyboard_flag == true)) {
				string temp = m_form.translate_5250function(mybutton.Text);
				// When the text is not a known function it is a data string, so the '#' that
				// do_key removed is put back; for example the label "ABC" gives keyname "#ABC".
				if (temp == null) { // send to socket - if possible...
					keyname = "#" + mybutton.Text;
				} else {
					keyname = mybutton.Text;
				}
				keydown(this, EventArgs.Empty);
			} else {
				// A null translation means a data string, so the popup describes the text in the
				// same words as the tooltip.
				string temp = m_form.translate_5250function(mybutton.Text);
				if (temp == null) {
					temp = "Send data string \"" + mybutton.Text + "\"";
				}
				Point pos = mybutton.Location;
				// The button's position in its group box is turned into screen coordinates to
				// place the popup near the key.
				pos = mybutton.Parent.PointToScreen(pos);
				Help.ShowPopup(this, temp, pos);
			}
		} // button_Click

		/// <summary>
		/// The checkbox is read on each click event, so the mode switches at once without reopening
		/// the dialog.
		/// </summary>
		private void checkBox_virtual_Click(object sender, System.EventArgs e) {
			virtual_keyboard_flag = checkBox_virtual.Checked;
		} // checkBox_virtual_Click

		/// <summary>
		/// ctrlshift is put in front of each key name, for example "shift " + "f1" gives the lookup
		/// name "shift f1", and "ctrl shift " + "esc" gives "ctrl shift esc".
		/// </summary>
		private void do_normal(string ctrlshift) {
			if (is_shift) {
				// virtual capslock is equal to shift !
				button_leftshift.BackColor = System.Drawing.Color.Blue;
			} else {
				button_leftshift.BackColor = color_bg;
			}

			// With copy/paste on, left Ctrl is a modifier indicator: it turns blue while held and
			// turns P, C, X and V into live keys. Without it, left Ctrl is looked up as a mapped
			// key like any other.
			if (m_form.param_use_c_and_v) {
				button_leftctrl.Text = "ctrl";
				button_leftctrl.Font = myfont;
				if (is_ctrl) {
					button_leftctrl.BackColor = System.Drawing.Color.Blue;
				} else {
					button_leftctrl.BackColor = color_bg;
				}

				if (is_ctrl) {
					do_key("ctrl p", button_p);
					button_p.Enabled = true;
					do_key_snyd("copy", button_c);
					do_key_snyd("cut", button_x);
					do_key_snyd("paste", button_v);
				} else {
					// Releasing Ctrl restores the plain letter labels and disables these keys
					// again, matching what disable_standard_keys set up.
					button_p.Text = "P";
					button_x.Text = "X";
					button_c.Text = "C";
					button_v.Text = "V";
					button_p.Enabled = false;
					button_x.Enabled = false;
					button_c.Enabled = false;
					button_v.Enabled = false;
				}
			} else {
				do_key(ctrlshift + "left ctrl", button_leftctrl);
			}

			do_key(ctrlshift + "esc", button_esc);

			do_key(ctrlshift + "f1", button_f1);
			do_key(ctrlshift + "f2", button_f2);
			do_key(ctrlshift + "f3", button_f3);
			do_key(ctrlshift + "f4", button_f4);
			do_key(ctrlshift + "f5", button_f5);
			do_key(ctrlshift + "f6", button_f6);
			do_key(ctrlshift + "f7", button_f7);
			do_key(ctrlshift + "f8", button_f8);
			do_key(ctrlshift + "f9", button_f9);
			do_key(ctrlshift + "f10", button_f10);
			do_key(ctrlshift + "f11", button_f11);
			do_key(ctrlshift + "f12", button_f12);


			do_key(ctrlshift + "tab", button_tab);		  // tab
			do_key(ctrlshift + "return", button_return); // return




			do_key(ctrlshift + "print", button_print);
			do_key(ctrlshift + "scroll", button_scroll);
			do_key(ctrlshift + "insert", button_insert);
			do_key(ctrlshift + "delete", button_delete);
			do_key(ctrlshift + "home", button_home);
			do_key(ctrlshift + "end", button_end);
			do_key(ctrlshift + "pgup", button_pageup);
			do_key(ctrlshift + "pgdn", button_pagedn);

			do_key(ctrlshift + "backspace", button_basckspace);

			do_key(ctrlshift + "arrow up", button_up);
			do_key(ctrlshift + "pause", button_pause);
			do_key(ctrlshift + "arrow down", button_down);
			do_key(ctrlshift + "arrow right", button_right);
			do_key(ctrlshift + "arrow left", button_left);

			do_key(ctrlshift + "keypad enter", button_keypad_enter);
			do_key(ctrlshift + "keypad +", button_keypad_plus);
			do_key(ctrlshift + "keypad -", button_keypad_minus);
			do_key(ctrlshift + "keypad *", button_keypad_mul);
			do_key(ctrlshift + "keypad /", button_keypad_div);
			// The keypad keys 0, 1, 3, 7, 9 and the decimal key use the names of the navigation
			// block, so each shows the same function as Insert, End, PgDn, Home, PgUp or Delete.
			do_key(ctrlshift + "insert", button_keypad_0);
			do_key(ctrlshift + "end", button_keypad_1);
			do_key(ctrlshift + "pgdn", button_keypad_3);
			do_key(ctrlshift + "home", button_keypad_7);
			do_key(ctrlshift + "pgup", button_keypad_9);
			do_key(ctrlshift + "delete", button_keypad_dot);

			do_key(ctrlshift + "right ctrl", button_rightctrl);
		} // do_normal

		/// <summary>
		/// Unlike do_key, this sets a fixed text instead of looking one up, and it enables the
		/// button because P, X, C and V start out disabled.
		/// </summary>
		private void do_key_snyd(string tt, Button bb) {
			bb.Text = tt;
			bb.Enabled = true;
			bb.Font = myfont;
			toolTip1.SetToolTip(bb, m_form.translate_5250function(bb.Text));
		} // do_key_snyd

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Disposing components releases toolTip1; myfont is created and owned by this form, so
			// it is disposed here.
			if (disposing  &&  (components != null))
				components.Dispose();
			if (disposing  &&  (myfont != null))
				myfont.Dispose();

			base.Dispose( disposing );
		} // Dispose

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(keymap));
			this.button_esc = new System.Windows.Forms.Button();
			this.button_f1 = new System.Windows.Forms.Button();
			this.button_f2 = new System.Windows.Forms.Button();
			this.button_f3 = new System.Windows.Forms.Button();
			this.button_f4 = new System.Windows.Forms.Button();
			this.button_f5 = new System.Windows.Forms.Button();
			this.button_f6 = new System.Windows.Forms.Button();
			this.button_f7 = new System.Windows.Forms.Button();
			this.button_f8 = new System.Windows.Forms.Button();
			this.button_f9 = new System.Windows.Forms.Button();
			this.button_f10 = new System.Windows.Forms.Button();
			this.button_f11 = new System.Windows.Forms.Button();
			this.button_f12 = new System.Windows.Forms.Button();
			this.button_print = new System.Windows.Forms.Button();
			this.button_scroll = new System.Windows.Forms.Button();
			this.button_pause = new System.Windows.Forms.Button();
			this.button_1 = new System.Windows.Forms.Button();
			this.button_2 = new System.Windows.Forms.Button();
			this.button_3 = new System.Windows.Forms.Button();
			this.button_4 = new System.Windows.Forms.Button();
			this.button_5 = new System.Windows.Forms.Button();
			this.button_6 = new System.Windows.Forms.Button();
			this.button_7 = new System.Windows.Forms.Button();
			this.button_8 = new System.Windows.Forms.Button();
			this.button_9 = new System.Windows.Forms.Button();
			this.button_0 = new System.Windows.Forms.Button();
			this.button27 = new System.Windows.Forms.Button();
			this.button28 = new System.Windows.Forms.Button();
			this.button_basckspace = new System.Windows.Forms.Button();
			this.button_tab = new System.Windows.Forms.Button();
			this.button_q = new System.Windows.Forms.Button();
			this.button_w = new System.Windows.Forms.Button();
			this.button_e = new System.Windows.Forms.Button();
			this.button_r = new System.Windows.Forms.Button();
			this.button_t = new System.Windows.Forms.Button();
			this.button_y = new System.Windows.Forms.Button();
			this.button_u = new System.Windows.Forms.Button();
			this.button_i = new System.Windows.Forms.Button();
			this.button_o = new System.Windows.Forms.Button();
			this.button_p = new System.Windows.Forms.Button();
			this.button42 = new System.Windows.Forms.Button();
			this.button_a = new System.Windows.Forms.Button();
			this.button_s = new System.Windows.Forms.Button();
			this.button_d = new System.Windows.Forms.Button();
			this.button_f = new System.Windows.Forms.Button();
			this.button_g = new System.Windows.Forms.Button();
			this.button_h = new System.Windows.Forms.Button();
			this.button_j = new System.Windows.Forms.Button();
			this.button_k = new System.Windows.Forms.Button();
			this.button_l = new System.Windows.Forms.Button();
			this.button52 = new System.Windows.Forms.Button();
			this.button53 = new System.Windows.Forms.Button();
			this.button54 = new System.Windows.Forms.Button();
			this.button16 = new System.Windows.Forms.Button();
			this.button_z = new System.Windows.Forms.Button();
			this.button_x = new System.Windows.Forms.Button();
			this.button_c = new System.Windows.Forms.Button();
			this.button_v = new System.Windows.Forms.Button();
			this.button_b = new System.Windows.Forms.Button();
			this.button_n = new System.Windows.Forms.Button();
			this.button_m = new System.Windows.Forms.Button();
			this.button62 = new System.Windows.Forms.Button();
			this.button63 = new System.Windows.Forms.Button();
			this.button64 = new System.Windows.Forms.Button();
			this.button_rightshift = new System.Windows.Forms.Button();
			this.button_leftshift = new System.Windows.Forms.Button();
			this.button67 = new System.Windows.Forms.Button();
			this.button_capslock = new System.Windows.Forms.Button();
			this.button_return = new System.Windows.Forms.Button();
			this.button_leftctrl = new System.Windows.Forms.Button();
			this.button_rightctrl = new System.Windows.Forms.Button();
			this.button72 = new System.Windows.Forms.Button();
			this.button_leftalt = new System.Windows.Forms.Button();
			this.button74 = new System.Windows.Forms.Button();
			this.button75 = new System.Windows.Forms.Button();
			this.button76 = new System.Windows.Forms.Button();
			this.button77 = new System.Windows.Forms.Button();
			this.button_insert = new System.Windows.Forms.Button();
			this.button_delete = new System.Windows.Forms.Button();
			this.button_home = new System.Windows.Forms.Button();
			this.button_end = new System.Windows.Forms.Button();
			this.button_pageup = new System.Windows.Forms.Button();
			this.button_pagedn = new System.Windows.Forms.Button();
			this.button_up = new System.Windows.Forms.Button();
			this.button85 = new System.Windows.Forms.Button();
			this.button_down = new System.Windows.Forms.Button();
			this.button_left = new System.Windows.Forms.Button();
			this.button_right = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.button_keypad_div = new System.Windows.Forms.Button();
			this.button_keypad_mul = new System.Windows.Forms.Button();
			this.button_keypad_minus = new System.Windows.Forms.Button();
			this.button_keypad_7 = new System.Windows.Forms.Button();
			this.button_keypad_8 = new System.Windows.Forms.Button();
			this.button_keypad_9 = new System.Windows.Forms.Button();
			this.button_keypad_4 = new System.Windows.Forms.Button();
			this.button_keypad_5 = new System.Windows.Forms.Button();
			this.button_keypad_6 = new System.Windows.Forms.Button();
			this.button_keypad_plus = new System.Windows.Forms.Button();
			this.button_keypad_1 = new System.Windows.Forms.Button();
			this.button_keypad_2 = new System.Windows.Forms.Button();
			this.button_keypad_3 = new System.Windows.Forms.Button();
			this.button_keypad_enter = new System.Windows.Forms.Button();
			this.button_keypad_0 = new System.Windows.Forms.Button();
			this.button_keypad_dot = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button_continue = new System.Windows.Forms.Button();
			this.checkBox_virtual = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_esc
			// 
			this.button_esc.Font = new System.Drawing.Font("Vrinda", 4F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_esc.Location = new System.Drawing.Point(14, 19);
			this.button_esc.Name = "button_esc";
			this.button_esc.Size = new System.Drawing.Size(43, 23);
			this.button_esc.TabIndex = 0;
			this.button_esc.Text = "Esc";
			this.button_esc.UseVisualStyleBackColor = true;
			this.button_esc.Click += new System.EventHandler(this.button_Click);
			// 
			// button_f1
			// 
			this.button_f1.Location = new System.Drawing.Point(83, 19);
			this.button_f1.Name = "button_f1";
			this.button_f1.Size = new System.Drawing.Size(34, 23);
			this.button_f1.TabIndex = 1;
			this.button_f1.Text = "F1";
			this.button_f1.UseVisualStyleBackColor = true;
			this.button_f1.Click += new System.EventHandler(this.button_Click);
			// 
			// button_f2
			// 
			this.button_f2.Location = new System.Drawing.Point(124, 19);
			this.button_f2.Name = "button_f2";
			this.button_f2.Size = new System.Drawing.Size(34, 23);
			this.button_f2.TabIndex = 2;
			this.button_f2.Text = "F2";
			this.button_f2.UseVisualStyleBackColor = true;
			this.button_f2.Click += new System.EventHandler(this.button_Click);
			// 
			// button_f3
			// 
			this.button_f3.Location = new System.Drawing.Point(166, 19);
			this.button_f3.Name = "button_f3";
			this.button_f3.Size = new System.Drawing.Size(34, 23);
			this.button_f3.TabIndex = 3;
			this.button_f3.Text = "F3";
			this.button_f3.UseVisualStyleBackColor = true;
			this.button_f3.Click += new System.EventHandler(this.button_Click);
			// 
			// button_f4
			// 
			this.button_f4.Location = new System.Drawing.Point(206, 19);
			this.button_f4.Name = "button_f4";
			this.button_f4.Size = new System.Drawing.Size(34, 23);
			this.button_f4.TabIndex = 4;
			this.button_f4.Text = "F4";
			this.button_f4.UseVisualStyleBackColor = true;
			this.button_f4.Click += new System.EventHandler(this.button_Click);
			// 
			// button_f5
			// 
			this.button_f5.Location = new System.Drawing.Point(246, 19);
			this.button_f5.Name = "button_f5";
			this.button_f5.Size = new System.Drawing.Size(34, 23);
			this.button_f5.TabIndex = 5;
			this.button_f5.Text = "F5";
			this.button_f5.UseVisualStyleBackColor = true;
			this.button_f5.Click += new System.EventHandler(this.button_Click);
			// 
			// button_f6
			// 
			this.button_f6.Location = new System.Drawing.Point(286, 19);
			this.button_f6.Name = "button_f6";
			this.button_f6.Size = new System.Drawing.Size(34, 23);
			this.button_f6.TabIndex = 6;
			this.button_f6.Text = "F6";
			this.button_f6.UseVisualStyleBackColor = true;
			this.button_f6.Click += new System.EventHandler(this.button_Click);
			// 
			// button_f7
			// 
			this.button_f7.Location = new System.Drawing.Point(326, 19);
			this.button_f7.Name = "button_f7";
			this.button_f7.Size = new System.Drawing.Size(34, 23);
			this.button_f7.TabIndex = 7;
			this.button_f7.Text = "F7";
			this.button_f7.UseVisualStyleBackColor = true;
			this.button_f7.Click += new System.EventHandler(this.button_Click);
			// 
			// button_f8
			// 
			this.button_f8.Location = new System.Drawing.Point(366, 19);
			this.button_f8.Name = "button_f8";
			this.button_f8.Size = new System.Drawing.Size(34, 23);
			this.button_f8.TabIndex = 8;
			this.button_f8.Text = "F8";
			this.button_f8.UseVisualStyleBackColor = true;
			this.button_f8.Click += new System.EventHandler(this.button_Click);
			// 
			// button_f9
			// 
			this.button_f9.Location = new System.Drawing.Point(406, 19);
			this.button_f9.Name = "button_f9";
			this.button_f9.Size = new System.Drawing.Size(34, 23);
			this.button_f9.TabIndex = 9;
			this.button_f9.Text = "F9";
			this.button_f9.UseVisualStyleBackColor = true;
			this.button_f9.Click += new System.EventHandler(this.button_Click);
			// 
			// button_f10
			// 
			this.button_f10.Location = new System.Drawing.Point(446, 19);
			this.button_f10.Name = "button_f10";
			this.button_f10.Size = new System.Drawing.Size(34, 23);
			this.button_f10.TabIndex = 10;
			this.button_f10.Text = "F10";
			this.button_f10.UseVisualStyleBackColor = true;
			this.button_f10.Click += new System.EventHandler(this.button_Click);
			// 
			// button_f11
			// 
			this.button_f11.Location = new System.Drawing.Point(486, 19);
			this.button_f11.Name = "button_f11";
			this.button_f11.Size = new System.Drawing.Size(34, 23);
			this.button_f11.TabIndex = 11;
			this.button_f11.Text = "F11";
			this.button_f11.UseVisualStyleBackColor = true;
			this.button_f11.Click += new System.EventHandler(this.button_Click);
			// 
			// button_f12
			// 
			this.button_f12.Location = new System.Drawing.Point(526, 19);
			this.button_f12.Name = "button_f12";
			this.button_f12.Size = new System.Drawing.Size(34, 23);
			this.button_f12.TabIndex = 12;
			this.button_f12.Text = "F12";
			this.button_f12.UseVisualStyleBackColor = true;
			this.button_f12.Click += new System.EventHandler(this.button_Click);
			// 
			// button_print
			// 
			this.button_print.Location = new System.Drawing.Point(584, 16);
			this.button_print.Name = "button_print";
			this.button_print.Size = new System.Drawing.Size(50, 23);
			this.button_print.TabIndex = 13;
			this.button_print.Text = "Print";
			this.button_print.UseVisualStyleBackColor = true;
			this.button_print.Click += new System.EventHandler(this.button_Click);
			// 
			// button_scroll
			// 
			this.button_scroll.Location = new System.Drawing.Point(640, 16);
			this.button_scroll.Name = "button_scroll";
			this.button_scroll.Size = new System.Drawing.Size(55, 23);
			this.button_scroll.TabIndex = 14;
			this.button_scroll.Text = "Scroll";
			this.button_scroll.UseVisualStyleBackColor = true;
			this.button_scroll.Click += new System.EventHandler(this.button_Click);
			// 
			// button_pause
			// 
			this.button_pause.Location = new System.Drawing.Point(701, 16);
			this.button_pause.Name = "button_pause";
			this.button_pause.Size = new System.Drawing.Size(53, 23);
			this.button_pause.TabIndex = 15;
			this.button_pause.Text = "Pause";
			this.button_pause.UseVisualStyleBackColor = true;
			this.button_pause.Click += new System.EventHandler(this.button_Click);
			// 
			// button_1
			// 
			this.button_1.Location = new System.Drawing.Point(53, 53);
			this.button_1.Name = "button_1";
			this.button_1.Size = new System.Drawing.Size(24, 23);
			this.button_1.TabIndex = 17;
			this.button_1.Text = " 1";
			this.button_1.UseVisualStyleBackColor = true;
			// 
			// button_2
			// 
			this.button_2.Location = new System.Drawing.Point(83, 53);
			this.button_2.Name = "button_2";
			this.button_2.Size = new System.Drawing.Size(24, 23);
			this.button_2.TabIndex = 18;
			this.button_2.Text = "2";
			this.button_2.UseVisualStyleBackColor = true;
			// 
			// button_3
			// 
			this.button_3.Location = new System.Drawing.Point(113, 53);
			this.button_3.Name = "button_3";
			this.button_3.Size = new System.Drawing.Size(24, 23);
			this.button_3.TabIndex = 19;
			this.button_3.Text = "3";
			this.button_3.UseVisualStyleBackColor = true;
			// 
			// button_4
			// 
			this.button_4.Location = new System.Drawing.Point(143, 53);
			this.button_4.Name = "button_4";
			this.button_4.Size = new System.Drawing.Size(24, 23);
			this.button_4.TabIndex = 20;
			this.button_4.Text = "4";
			this.button_4.UseVisualStyleBackColor = true;
			// 
			// button_5
			// 
			this.button_5.Location = new System.Drawing.Point(173, 53);
			this.button_5.Name = "button_5";
			this.button_5.Size = new System.Drawing.Size(24, 23);
			this.button_5.TabIndex = 21;
			this.button_5.Text = "5";
			this.button_5.UseVisualStyleBackColor = true;
			// 
			// button_6
			// 
			this.button_6.Location = new System.Drawing.Point(203, 53);
			this.button_6.Name = "button_6";
			this.button_6.Size = new System.Drawing.Size(24, 23);
			this.button_6.TabIndex = 22;
			this.button_6.Text = "6";
			this.button_6.UseVisualStyleBackColor = true;
			// 
			// button_7
			// 
			this.button_7.Location = new System.Drawing.Point(233, 53);
			this.button_7.Name = "button_7";
			this.button_7.Size = new System.Drawing.Size(24, 23);
			this.button_7.TabIndex = 23;
			this.button_7.Text = "7";
			this.button_7.UseVisualStyleBackColor = true;
			// 
			// button_8
			// 
			this.button_8.Location = new System.Drawing.Point(263, 53);
			this.button_8.Name = "button_8";
			this.button_8.Size = new System.Drawing.Size(24, 23);
			this.button_8.TabIndex = 24;
			this.button_8.Text = "8";
			this.button_8.UseVisualStyleBackColor = true;
			// 
			// button_9
			// 
			this.button_9.Location = new System.Drawing.Point(293, 53);
			this.button_9.Name = "button_9";
			this.button_9.Size = new System.Drawing.Size(24, 23);
			this.button_9.TabIndex = 25;
			this.button_9.Text = "9";
			this.button_9.UseVisualStyleBackColor = true;
			// 
			// button_0
			// 
			this.button_0.Location = new System.Drawing.Point(326, 53);
			this.button_0.Name = "button_0";
			this.button_0.Size = new System.Drawing.Size(24, 23);
			this.button_0.TabIndex = 26;
			this.button_0.Text = "0";
			this.button_0.UseVisualStyleBackColor = true;
			// 
			// button27
			// 
			this.button27.Location = new System.Drawing.Point(356, 53);
			this.button27.Name = "button27";
			this.button27.Size = new System.Drawing.Size(24, 23);
			this.button27.TabIndex = 27;
			this.button27.Text = " ";
			this.button27.UseVisualStyleBackColor = true;
			// 
			// button28
			// 
			this.button28.Location = new System.Drawing.Point(386, 53);
			this.button28.Name = "button28";
			this.button28.Size = new System.Drawing.Size(24, 23);
			this.button28.TabIndex = 28;
			this.button28.Text = " ";
			this.button28.UseVisualStyleBackColor = true;
			// 
			// button_basckspace
			// 
			this.button_basckspace.Location = new System.Drawing.Point(416, 53);
			this.button_basckspace.Name = "button_basckspace";
			this.button_basckspace.Size = new System.Drawing.Size(52, 23);
			this.button_basckspace.TabIndex = 29;
			this.button_basckspace.Text = "<---";
			this.button_basckspace.UseVisualStyleBackColor = true;
			this.button_basckspace.Click += new System.EventHandler(this.button_Click);
			// 
			// button_tab
			// 
			this.button_tab.Location = new System.Drawing.Point(14, 82);
			this.button_tab.Name = "button_tab";
			this.button_tab.Size = new System.Drawing.Size(59, 23);
			this.button_tab.TabIndex = 30;
			this.button_tab.Text = " Tab";
			this.button_tab.UseVisualStyleBackColor = true;
			this.button_tab.Click += new System.EventHandler(this.button_Click);
			// 
			// button_q
			// 
			this.button_q.Location = new System.Drawing.Point(83, 82);
			this.button_q.Name = "button_q";
			this.button_q.Size = new System.Drawing.Size(24, 23);
			this.button_q.TabIndex = 31;
			this.button_q.Text = "Q";
			this.button_q.UseVisualStyleBackColor = true;
			// 
			// button_w
			// 
			this.button_w.Location = new System.Drawing.Point(113, 82);
			this.button_w.Name = "button_w";
			this.button_w.Size = new System.Drawing.Size(24, 23);
			this.button_w.TabIndex = 32;
			this.button_w.Text = "W";
			this.button_w.UseVisualStyleBackColor = true;
			// 
			// button_e
			// 
			this.button_e.Location = new System.Drawing.Point(143, 82);
			this.button_e.Name = "button_e";
			this.button_e.Size = new System.Drawing.Size(24, 23);
			this.button_e.TabIndex = 33;
			this.button_e.Text = "E";
			this.button_e.UseVisualStyleBackColor = true;
			// 
			// button_r
			// 
			this.button_r.Location = new System.Drawing.Point(176, 82);
			this.button_r.Name = "button_r";
			this.button_r.Size = new System.Drawing.Size(24, 23);
			this.button_r.TabIndex = 34;
			this.button_r.Text = "R";
			this.button_r.UseVisualStyleBackColor = true;
			// 
			// button_t
			// 
			this.button_t.Location = new System.Drawing.Point(206, 82);
			this.button_t.Name = "button_t";
			this.button_t.Size = new System.Drawing.Size(24, 23);
			this.button_t.TabIndex = 36;
			this.button_t.Text = "T";
			this.button_t.UseVisualStyleBackColor = true;
			// 
			// button_y
			// 
			this.button_y.Location = new System.Drawing.Point(236, 82);
			this.button_y.Name = "button_y";
			this.button_y.Size = new System.Drawing.Size(24, 23);
			this.button_y.TabIndex = 37;
			this.button_y.Text = "Y";
			this.button_y.UseVisualStyleBackColor = true;
			// 
			// button_u
			// 
			this.button_u.Location = new System.Drawing.Point(266, 82);
			this.button_u.Name = "button_u";
			this.button_u.Size = new System.Drawing.Size(24, 23);
			this.button_u.TabIndex = 38;
			this.button_u.Text = "U";
			this.button_u.UseVisualStyleBackColor = true;
			// 
			// button_i
			// 
			this.button_i.Location = new System.Drawing.Point(296, 82);
			this.button_i.Name = "button_i";
			this.button_i.Size = new System.Drawing.Size(24, 23);
			this.button_i.TabIndex = 39;
			this.button_i.Text = "I";
			this.button_i.UseVisualStyleBackColor = true;
			// 
			// button_o
			// 
			this.button_o.Location = new System.Drawing.Point(326, 82);
			this.button_o.Name = "button_o";
			this.button_o.Size = new System.Drawing.Size(24, 23);
			this.button_o.TabIndex = 40;
			this.button_o.Text = "O";
			this.button_o.UseVisualStyleBackColor = true;
			// 
			// button_p
			// 
			this.button_p.Location = new System.Drawing.Point(356, 82);
			this.button_p.Name = "button_p";
			this.button_p.Size = new System.Drawing.Size(24, 23);
			this.button_p.TabIndex = 41;
			this.button_p.Text = "P";
			this.button_p.UseVisualStyleBackColor = true;
			this.button_p.Click += new System.EventHandler(this.button_Click);
			// 
			// button42
			// 
			this.button42.Location = new System.Drawing.Point(386, 82);
			this.button42.Name = "button42";
			this.button42.Size = new System.Drawing.Size(24, 23);
			this.button42.TabIndex = 42;
			this.button42.Text = " ";
			this.button42.UseVisualStyleBackColor = true;
			// 
			// button_a
			// 
			this.button_a.Location = new System.Drawing.Point(98, 111);
			this.button_a.Name = "button_a";
			this.button_a.Size = new System.Drawing.Size(24, 23);
			this.button_a.TabIndex = 43;
			this.button_a.Text = "A";
			this.button_a.UseVisualStyleBackColor = true;
			// 
			// button_s
			// 
			this.button_s.Location = new System.Drawing.Point(128, 111);
			this.button_s.Name = "button_s";
			this.button_s.Size = new System.Drawing.Size(24, 23);
			this.button_s.TabIndex = 44;
			this.button_s.Text = "S";
			this.button_s.UseVisualStyleBackColor = true;
			// 
			// button_d
			// 
			this.button_d.Location = new System.Drawing.Point(158, 111);
			this.button_d.Name = "button_d";
			this.button_d.Size = new System.Drawing.Size(24, 23);
			this.button_d.TabIndex = 45;
			this.button_d.Text = "D";
			this.button_d.UseVisualStyleBackColor = true;
			// 
			// button_f
			// 
			this.button_f.Location = new System.Drawing.Point(188, 111);
			this.button_f.Name = "button_f";
			this.button_f.Size = new System.Drawing.Size(24, 23);
			this.button_f.TabIndex = 46;
			this.button_f.Text = "F";
			this.button_f.UseVisualStyleBackColor = true;
			// 
			// button_g
			// 
			this.button_g.Location = new System.Drawing.Point(218, 111);
			this.button_g.Name = "button_g";
			this.button_g.Size = new System.Drawing.Size(24, 23);
			this.button_g.TabIndex = 47;
			this.button_g.Text = "G";
			this.button_g.UseVisualStyleBackColor = true;
			// 
			// button_h
			// 
			this.button_h.Location = new System.Drawing.Point(248, 111);
			this.button_h.Name = "button_h";
			this.button_h.Size = new System.Drawing.Size(24, 23);
			this.button_h.TabIndex = 48;
			this.button_h.Text = "H";
			this.button_h.UseVisualStyleBackColor = true;
			// 
			// button_j
			// 
			this.button_j.Location = new System.Drawing.Point(278, 111);
			this.button_j.Name = "button_j";
			this.button_j.Size = new System.Drawing.Size(24, 23);
			this.button_j.TabIndex = 49;
			this.button_j.Text = "J";
			this.button_j.UseVisualStyleBackColor = true;
			// 
			// button_k
			// 
			this.button_k.Location = new System.Drawing.Point(308, 111);
			this.button_k.Name = "button_k";
			this.button_k.Size = new System.Drawing.Size(24, 23);
			this.button_k.TabIndex = 50;
			this.button_k.Text = "K";
			this.button_k.UseVisualStyleBackColor = true;
			// 
			// button_l
			// 
			this.button_l.Location = new System.Drawing.Point(338, 111);
			this.button_l.Name = "button_l";
			this.button_l.Size = new System.Drawing.Size(24, 23);
			this.button_l.TabIndex = 51;
			this.button_l.Text = "L";
			this.button_l.UseVisualStyleBackColor = true;
			// 
			// button52
			// 
			this.button52.Location = new System.Drawing.Point(368, 111);
			this.button52.Name = "button52";
			this.button52.Size = new System.Drawing.Size(24, 23);
			this.button52.TabIndex = 52;
			this.button52.Text = " ";
			this.button52.UseVisualStyleBackColor = true;
			// 
			// button53
			// 
			this.button53.Location = new System.Drawing.Point(398, 111);
			this.button53.Name = "button53";
			this.button53.Size = new System.Drawing.Size(24, 23);
			this.button53.TabIndex = 53;
			this.button53.Text = " ";
			this.button53.UseVisualStyleBackColor = true;
			// 
			// button54
			// 
			this.button54.Location = new System.Drawing.Point(428, 111);
			this.button54.Name = "button54";
			this.button54.Size = new System.Drawing.Size(24, 23);
			this.button54.TabIndex = 54;
			this.button54.Text = " ";
			this.button54.UseVisualStyleBackColor = true;
			// 
			// button16
			// 
			this.button16.Location = new System.Drawing.Point(14, 53);
			this.button16.Name = "button16";
			this.button16.Size = new System.Drawing.Size(24, 23);
			this.button16.TabIndex = 55;
			this.button16.Text = " ";
			this.button16.UseVisualStyleBackColor = true;
			// 
			// button_z
			// 
			this.button_z.Location = new System.Drawing.Point(113, 140);
			this.button_z.Name = "button_z";
			this.button_z.Size = new System.Drawing.Size(24, 23);
			this.button_z.TabIndex = 56;
			this.button_z.Text = "Z";
			this.button_z.UseVisualStyleBackColor = true;
			// 
			// button_x
			// 
			this.button_x.Location = new System.Drawing.Point(143, 140);
			this.button_x.Name = "button_x";
			this.button_x.Size = new System.Drawing.Size(24, 23);
			this.button_x.TabIndex = 57;
			this.button_x.Text = "X";
			this.button_x.UseVisualStyleBackColor = true;
			this.button_x.Click += new System.EventHandler(this.button_Click);
			// 
			// button_c
			// 
			this.button_c.Location = new System.Drawing.Point(173, 140);
			this.button_c.Name = "button_c";
			this.button_c.Size = new System.Drawing.Size(24, 23);
			this.button_c.TabIndex = 58;
			this.button_c.Text = "C";
			this.button_c.UseVisualStyleBackColor = true;
			this.button_c.Click += new System.EventHandler(this.button_Click);
			// 
			// button_v
			// 
			this.button_v.Location = new System.Drawing.Point(203, 140);
			this.button_v.Name = "button_v";
			this.button_v.Size = new System.Drawing.Size(24, 23);
			this.button_v.TabIndex = 59;
			this.button_v.Text = "V";
			this.button_v.UseVisualStyleBackColor = true;
			this.button_v.Click += new System.EventHandler(this.button_Click);
			// 
			// button_b
			// 
			this.button_b.Location = new System.Drawing.Point(233, 140);
			this.button_b.Name = "button_b";
			this.button_b.Size = new System.Drawing.Size(24, 23);
			this.button_b.TabIndex = 60;
			this.button_b.Text = "B";
			this.button_b.UseVisualStyleBackColor = true;
			// 
			// button_n
			// 
			this.button_n.Location = new System.Drawing.Point(263, 140);
			this.button_n.Name = "button_n";
			this.button_n.Size = new System.Drawing.Size(24, 23);
			this.button_n.TabIndex = 61;
			this.button_n.Text = "N";
			this.button_n.UseVisualStyleBackColor = true;
			// 
			// button_m
			// 
			this.button_m.Location = new System.Drawing.Point(293, 140);
			this.button_m.Name = "button_m";
			this.button_m.Size = new System.Drawing.Size(24, 23);
			this.button_m.TabIndex = 62;
			this.button_m.Text = "M";
			this.button_m.UseVisualStyleBackColor = true;
			// 
			// button62
			// 
			this.button62.Location = new System.Drawing.Point(323, 140);
			this.button62.Name = "button62";
			this.button62.Size = new System.Drawing.Size(24, 23);
			this.button62.TabIndex = 63;
			this.button62.Text = " ";
			this.button62.UseVisualStyleBackColor = true;
			// 
			// button63
			// 
			this.button63.Location = new System.Drawing.Point(356, 140);
			this.button63.Name = "button63";
			this.button63.Size = new System.Drawing.Size(24, 23);
			this.button63.TabIndex = 64;
			this.button63.Text = " ";
			this.button63.UseVisualStyleBackColor = true;
			// 
			// button64
			// 
			this.button64.Location = new System.Drawing.Point(386, 140);
			this.button64.Name = "button64";
			this.button64.Size = new System.Drawing.Size(24, 23);
			this.button64.TabIndex = 65;
			this.button64.Text = " ";
			this.button64.UseVisualStyleBackColor = true;
			// 
			// button_rightshift
			// 
			this.button_rightshift.Location = new System.Drawing.Point(428, 140);
			this.button_rightshift.Name = "button_rightshift";
			this.button_rightshift.Size = new System.Drawing.Size(61, 23);
			this.button_rightshift.TabIndex = 66;
			this.button_rightshift.Text = " shift";
			this.button_rightshift.UseVisualStyleBackColor = true;
			this.button_rightshift.Click += new System.EventHandler(this.button_Click);
			// 
			// button_leftshift
			// 
			this.button_leftshift.Location = new System.Drawing.Point(14, 140);
			this.button_leftshift.Name = "button_leftshift";
			this.button_leftshift.Size = new System.Drawing.Size(61, 23);
			this.button_leftshift.TabIndex = 67;
			this.button_leftshift.Text = " shift";
			this.button_leftshift.UseVisualStyleBackColor = true;
			this.button_leftshift.Click += new System.EventHandler(this.button_Click);
			// 
			// button67
			// 
			this.button67.Location = new System.Drawing.Point(83, 140);
			this.button67.Name = "button67";
			this.button67.Size = new System.Drawing.Size(24, 23);
			this.button67.TabIndex = 68;
			this.button67.Text = " ";
			this.button67.UseVisualStyleBackColor = true;
			// 
			// button_capslock
			// 
			this.button_capslock.Location = new System.Drawing.Point(14, 111);
			this.button_capslock.Name = "button_capslock";
			this.button_capslock.Size = new System.Drawing.Size(78, 23);
			this.button_capslock.TabIndex = 69;
			this.button_capslock.Text = "CapsLock";
			this.button_capslock.UseVisualStyleBackColor = true;
			this.button_capslock.Click += new System.EventHandler(this.button_Click);
			// 
			// button_return
			// 
			this.button_return.Location = new System.Drawing.Point(474, 73);
			this.button_return.Name = "button_return";
			this.button_return.Size = new System.Drawing.Size(34, 61);
			this.button_return.TabIndex = 70;
			this.button_return.Text = " Return";
			this.button_return.UseVisualStyleBackColor = true;
			this.button_return.Click += new System.EventHandler(this.button_Click);
			// 
			// button_leftctrl
			// 
			this.button_leftctrl.Location = new System.Drawing.Point(14, 166);
			this.button_leftctrl.Name = "button_leftctrl";
			this.button_leftctrl.Size = new System.Drawing.Size(61, 23);
			this.button_leftctrl.TabIndex = 71;
			this.button_leftctrl.Text = "Ctrl";
			this.button_leftctrl.UseVisualStyleBackColor = true;
			this.button_leftctrl.Click += new System.EventHandler(this.button_Click);
			// 
			// button_rightctrl
			// 
			this.button_rightctrl.Location = new System.Drawing.Point(428, 166);
			this.button_rightctrl.Name = "button_rightctrl";
			this.button_rightctrl.Size = new System.Drawing.Size(61, 23);
			this.button_rightctrl.TabIndex = 72;
			this.button_rightctrl.Text = "Ctrl";
			this.button_rightctrl.UseVisualStyleBackColor = true;
			this.button_rightctrl.Click += new System.EventHandler(this.button_Click);
			// 
			// button72
			// 
			this.button72.Location = new System.Drawing.Point(81, 166);
			this.button72.Name = "button72";
			this.button72.Size = new System.Drawing.Size(31, 23);
			this.button72.TabIndex = 73;
			this.button72.UseVisualStyleBackColor = true;
			// 
			// button_leftalt
			// 
			this.button_leftalt.Location = new System.Drawing.Point(118, 166);
			this.button_leftalt.Name = "button_leftalt";
			this.button_leftalt.Size = new System.Drawing.Size(31, 23);
			this.button_leftalt.TabIndex = 74;
			this.button_leftalt.Text = "Alt";
			this.button_leftalt.UseVisualStyleBackColor = true;
			this.button_leftalt.Click += new System.EventHandler(this.button_Click);
			// 
			// button74
			// 
			this.button74.Location = new System.Drawing.Point(159, 166);
			this.button74.Name = "button74";
			this.button74.Size = new System.Drawing.Size(161, 23);
			this.button74.TabIndex = 75;
			this.button74.UseVisualStyleBackColor = true;
			// 
			// button75
			// 
			this.button75.Location = new System.Drawing.Point(326, 166);
			this.button75.Name = "button75";
			this.button75.Size = new System.Drawing.Size(31, 23);
			this.button75.TabIndex = 76;
			this.button75.UseVisualStyleBackColor = true;
			// 
			// button76
			// 
			this.button76.Location = new System.Drawing.Point(363, 166);
			this.button76.Name = "button76";
			this.button76.Size = new System.Drawing.Size(24, 23);
			this.button76.TabIndex = 77;
			this.button76.Text = " ";
			this.button76.UseVisualStyleBackColor = true;
			// 
			// button77
			// 
			this.button77.Location = new System.Drawing.Point(393, 166);
			this.button77.Name = "button77";
			this.button77.Size = new System.Drawing.Size(24, 23);
			this.button77.TabIndex = 78;
			this.button77.Text = " ";
			this.button77.UseVisualStyleBackColor = true;
			// 
			// button_insert
			// 
			this.button_insert.Location = new System.Drawing.Point(584, 53);
			this.button_insert.Name = "button_insert";
			this.button_insert.Size = new System.Drawing.Size(50, 23);
			this.button_insert.TabIndex = 79;
			this.button_insert.Text = "insert";
			this.button_insert.UseVisualStyleBackColor = true;
			this.button_insert.Click += new System.EventHandler(this.button_Click);
			// 
			// button_delete
			// 
			this.button_delete.Location = new System.Drawing.Point(584, 82);
			this.button_delete.Name = "button_delete";
			this.button_delete.Size = new System.Drawing.Size(50, 23);
			this.button_delete.TabIndex = 80;
			this.button_delete.Text = "delete";
			this.button_delete.UseVisualStyleBackColor = true;
			this.button_delete.Click += new System.EventHandler(this.button_Click);
			// 
			// button_home
			// 
			this.button_home.Location = new System.Drawing.Point(641, 53);
			this.button_home.Name = "button_home";
			this.button_home.Size = new System.Drawing.Size(54, 23);
			this.button_home.TabIndex = 81;
			this.button_home.Text = "home";
			this.button_home.UseVisualStyleBackColor = true;
			this.button_home.Click += new System.EventHandler(this.button_Click);
			// 
			// button_end
			// 
			this.button_end.Location = new System.Drawing.Point(640, 82);
			this.button_end.Name = "button_end";
			this.button_end.Size = new System.Drawing.Size(54, 23);
			this.button_end.TabIndex = 82;
			this.button_end.Text = "end";
			this.button_end.UseVisualStyleBackColor = true;
			this.button_end.Click += new System.EventHandler(this.button_Click);
			// 
			// button_pageup
			// 
			this.button_pageup.Location = new System.Drawing.Point(701, 53);
			this.button_pageup.Name = "button_pageup";
			this.button_pageup.Size = new System.Drawing.Size(53, 23);
			this.button_pageup.TabIndex = 83;
			this.button_pageup.Text = "pageup";
			this.button_pageup.UseVisualStyleBackColor = true;
			this.button_pageup.Click += new System.EventHandler(this.button_Click);
			// 
			// button_pagedn
			// 
			this.button_pagedn.Location = new System.Drawing.Point(701, 82);
			this.button_pagedn.Name = "button_pagedn";
			this.button_pagedn.Size = new System.Drawing.Size(53, 23);
			this.button_pagedn.TabIndex = 84;
			this.button_pagedn.Text = "pagedn";
			this.button_pagedn.UseVisualStyleBackColor = true;
			this.button_pagedn.Click += new System.EventHandler(this.button_Click);
			// 
			// button_up
			// 
			this.button_up.Location = new System.Drawing.Point(640, 131);
			this.button_up.Name = "button_up";
			this.button_up.Size = new System.Drawing.Size(54, 23);
			this.button_up.TabIndex = 85;
			this.button_up.Text = "up";
			this.button_up.UseVisualStyleBackColor = true;
			this.button_up.Click += new System.EventHandler(this.button_Click);
			// 
			// button85
			// 
			this.button85.Location = new System.Drawing.Point(774, 44);
			this.button85.Name = "button85";
			this.button85.Size = new System.Drawing.Size(24, 23);
			this.button85.TabIndex = 86;
			this.button85.Text = " ";
			this.button85.UseVisualStyleBackColor = true;
			// 
			// button_down
			// 
			this.button_down.Location = new System.Drawing.Point(639, 160);
			this.button_down.Name = "button_down";
			this.button_down.Size = new System.Drawing.Size(55, 23);
			this.button_down.TabIndex = 87;
			this.button_down.Text = " down";
			this.button_down.UseVisualStyleBackColor = true;
			this.button_down.Click += new System.EventHandler(this.button_Click);
			// 
			// button_left
			// 
			this.button_left.Location = new System.Drawing.Point(584, 160);
			this.button_left.Name = "button_left";
			this.button_left.Size = new System.Drawing.Size(49, 23);
			this.button_left.TabIndex = 88;
			this.button_left.Text = "left";
			this.button_left.UseVisualStyleBackColor = true;
			this.button_left.Click += new System.EventHandler(this.button_Click);
			// 
			// button_right
			// 
			this.button_right.Location = new System.Drawing.Point(700, 160);
			this.button_right.Name = "button_right";
			this.button_right.Size = new System.Drawing.Size(53, 23);
			this.button_right.TabIndex = 89;
			this.button_right.Text = "right";
			this.button_right.UseVisualStyleBackColor = true;
			this.button_right.Click += new System.EventHandler(this.button_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(276, 232);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(344, 13);
			this.label1.TabIndex = 90;
			this.label1.Text = "Press Ctrl and/or  Shift to see the current 5250 functions to double keys";
			// 
			// button_keypad_div
			// 
			this.button_keypad_div.Location = new System.Drawing.Point(804, 44);
			this.button_keypad_div.Name = "button_keypad_div";
			this.button_keypad_div.Size = new System.Drawing.Size(24, 23);
			this.button_keypad_div.TabIndex = 91;
			this.button_keypad_div.Text = "/";
			this.button_keypad_div.UseVisualStyleBackColor = true;
			this.button_keypad_div.Click += new System.EventHandler(this.button_Click);
			// 
			// button_keypad_mul
			// 
			this.button_keypad_mul.Location = new System.Drawing.Point(834, 44);
			this.button_keypad_mul.Name = "button_keypad_mul";
			this.button_keypad_mul.Size = new System.Drawing.Size(24, 23);
			this.button_keypad_mul.TabIndex = 92;
			this.button_keypad_mul.Text = "*";
			this.button_keypad_mul.UseVisualStyleBackColor = true;
			this.button_keypad_mul.Click += new System.EventHandler(this.button_Click);
			// 
			// button_keypad_minus
			// 
			this.button_keypad_minus.Location = new System.Drawing.Point(864, 44);
			this.button_keypad_minus.Name = "button_keypad_minus";
			this.button_keypad_minus.Size = new System.Drawing.Size(24, 23);
			this.button_keypad_minus.TabIndex = 93;
			this.button_keypad_minus.Text = "-";
			this.button_keypad_minus.UseVisualStyleBackColor = true;
			this.button_keypad_minus.Click += new System.EventHandler(this.button_Click);
			// 
			// button_keypad_7
			// 
			this.button_keypad_7.Location = new System.Drawing.Point(774, 73);
			this.button_keypad_7.Name = "button_keypad_7";
			this.button_keypad_7.Size = new System.Drawing.Size(24, 23);
			this.button_keypad_7.TabIndex = 94;
			this.button_keypad_7.Text = "7";
			this.button_keypad_7.UseVisualStyleBackColor = true;
			this.button_keypad_7.Click += new System.EventHandler(this.button_Click);
			// 
			// button_keypad_8
			// 
			this.button_keypad_8.Location = new System.Drawing.Point(804, 73);
			this.button_keypad_8.Name = "button_keypad_8";
			this.button_keypad_8.Size = new System.Drawing.Size(24, 23);
			this.button_keypad_8.TabIndex = 95;
			this.button_keypad_8.Text = "8";
			this.button_keypad_8.UseVisualStyleBackColor = true;
			// 
			// button_keypad_9
			// 
			this.button_keypad_9.Location = new System.Drawing.Point(834, 73);
			this.button_keypad_9.Name = "button_keypad_9";
			this.button_keypad_9.Size = new System.Drawing.Size(24, 23);
			this.button_keypad_9.TabIndex = 96;
			this.button_keypad_9.Text = "9";
			this.button_keypad_9.UseVisualStyleBackColor = true;
			this.button_keypad_9.Click += new System.EventHandler(this.button_Click);
			// 
			// button_keypad_4
			// 
			this.button_keypad_4.Location = new System.Drawing.Point(774, 102);
			this.button_keypad_4.Name = "button_keypad_4";
			this.button_keypad_4.Size = new System.Drawing.Size(24, 23);
			this.button_keypad_4.TabIndex = 98;
			this.button_keypad_4.Text = "4";
			this.button_keypad_4.UseVisualStyleBackColor = true;
			// 
			// button_keypad_5
			// 
			this.button_keypad_5.Location = new System.Drawing.Point(804, 102);
			this.button_keypad_5.Name = "button_keypad_5";
			this.button_keypad_5.Size = new System.Drawing.Size(24, 23);
			this.button_keypad_5.TabIndex = 99;
			this.button_keypad_5.Text = "5";
			this.button_keypad_5.UseVisualStyleBackColor = true;
			// 
			// button_keypad_6
			// 
			this.button_keypad_6.Location = new System.Drawing.Point(834, 102);
			this.button_keypad_6.Name = "button_keypad_6";
			this.button_keypad_6.Size = new System.Drawing.Size(24, 23);
			this.button_keypad_6.TabIndex = 100;
			this.button_keypad_6.Text = "6";
			this.button_keypad_6.UseVisualStyleBackColor = true;
			// 
			// button_keypad_plus
			// 
			this.button_keypad_plus.Location = new System.Drawing.Point(864, 73);
			this.button_keypad_plus.Name = "button_keypad_plus";
			this.button_keypad_plus.Size = new System.Drawing.Size(24, 51);
			this.button_keypad_plus.TabIndex = 101;
			this.button_keypad_plus.Text = "+";
			this.button_keypad_plus.UseVisualStyleBackColor = true;
			this.button_keypad_plus.Click += new System.EventHandler(this.button_Click);
			// 
			// button_keypad_1
			// 
			this.button_keypad_1.Location = new System.Drawing.Point(774, 131);
			this.button_keypad_1.Name = "button_keypad_1";
			this.button_keypad_1.Size = new System.Drawing.Size(24, 23);
			this.button_keypad_1.TabIndex = 102;
			this.button_keypad_1.Text = "1";
			this.button_keypad_1.UseVisualStyleBackColor = true;
			this.button_keypad_1.Click += new System.EventHandler(this.button_Click);
			// 
			// button_keypad_2
			// 
			this.button_keypad_2.Location = new System.Drawing.Point(804, 131);
			this.button_keypad_2.Name = "button_keypad_2";
			this.button_keypad_2.Size = new System.Drawing.Size(24, 23);
			this.button_keypad_2.TabIndex = 103;
			this.button_keypad_2.Text = "2";
			this.button_keypad_2.UseVisualStyleBackColor = true;
			// 
			// button_keypad_3
			// 
			this.button_keypad_3.Location = new System.Drawing.Point(834, 133);
			this.button_keypad_3.Name = "button_keypad_3";
			this.button_keypad_3.Size = new System.Drawing.Size(24, 23);
			this.button_keypad_3.TabIndex = 104;
			this.button_keypad_3.Text = "3";
			this.button_keypad_3.UseVisualStyleBackColor = true;
			this.button_keypad_3.Click += new System.EventHandler(this.button_Click);
			// 
			// button_keypad_enter
			// 
			this.button_keypad_enter.Location = new System.Drawing.Point(864, 133);
			this.button_keypad_enter.Name = "button_keypad_enter";
			this.button_keypad_enter.Size = new System.Drawing.Size(24, 50);
			this.button_keypad_enter.TabIndex = 105;
			this.button_keypad_enter.Text = "E";
			this.button_keypad_enter.UseVisualStyleBackColor = true;
			this.button_keypad_enter.Click += new System.EventHandler(this.button_Click);
			// 
			// button_keypad_0
			// 
			this.button_keypad_0.Location = new System.Drawing.Point(774, 160);
			this.button_keypad_0.Name = "button_keypad_0";
			this.button_keypad_0.Size = new System.Drawing.Size(54, 23);
			this.button_keypad_0.TabIndex = 106;
			this.button_keypad_0.Text = "0";
			this.button_keypad_0.UseVisualStyleBackColor = true;
			this.button_keypad_0.Click += new System.EventHandler(this.button_Click);
			// 
			// button_keypad_dot
			// 
			this.button_keypad_dot.Location = new System.Drawing.Point(834, 160);
			this.button_keypad_dot.Name = "button_keypad_dot";
			this.button_keypad_dot.Size = new System.Drawing.Size(24, 23);
			this.button_keypad_dot.TabIndex = 107;
			this.button_keypad_dot.Text = ",";
			this.button_keypad_dot.UseVisualStyleBackColor = true;
			this.button_keypad_dot.Click += new System.EventHandler(this.button_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(276, 262);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(238, 13);
			this.label2.TabIndex = 108;
			this.label2.Text = "Tips: Hover the mouse over a key to see details..";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button_down);
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.button_keypad_plus);
			this.groupBox1.Controls.Add(this.button_keypad_enter);
			this.groupBox1.Controls.Add(this.button_keypad_dot);
			this.groupBox1.Controls.Add(this.button_esc);
			this.groupBox1.Controls.Add(this.button_keypad_0);
			this.groupBox1.Controls.Add(this.button_f1);
			this.groupBox1.Controls.Add(this.button_f2);
			this.groupBox1.Controls.Add(this.button_keypad_3);
			this.groupBox1.Controls.Add(this.button_f3);
			this.groupBox1.Controls.Add(this.button_keypad_2);
			this.groupBox1.Controls.Add(this.button_f4);
			this.groupBox1.Controls.Add(this.button_keypad_1);
			this.groupBox1.Controls.Add(this.button_f5);
			this.groupBox1.Controls.Add(this.button_f6);
			this.groupBox1.Controls.Add(this.button_keypad_6);
			this.groupBox1.Controls.Add(this.button_f7);
			this.groupBox1.Controls.Add(this.button_keypad_5);
			this.groupBox1.Controls.Add(this.button_f8);
			this.groupBox1.Controls.Add(this.button_keypad_4);
			this.groupBox1.Controls.Add(this.button_f9);
			this.groupBox1.Controls.Add(this.button_keypad_9);
			this.groupBox1.Controls.Add(this.button_f10);
			this.groupBox1.Controls.Add(this.button_keypad_8);
			this.groupBox1.Controls.Add(this.button_f11);
			this.groupBox1.Controls.Add(this.button_keypad_7);
			this.groupBox1.Controls.Add(this.button_f12);
			this.groupBox1.Controls.Add(this.button_keypad_minus);
			this.groupBox1.Controls.Add(this.button_1);
			this.groupBox1.Controls.Add(this.button_keypad_mul);
			this.groupBox1.Controls.Add(this.button16);
			this.groupBox1.Controls.Add(this.button_keypad_div);
			this.groupBox1.Controls.Add(this.button_2);
			this.groupBox1.Controls.Add(this.button_3);
			this.groupBox1.Controls.Add(this.button85);
			this.groupBox1.Controls.Add(this.button_right);
			this.groupBox1.Controls.Add(this.button_4);
			this.groupBox1.Controls.Add(this.button_left);
			this.groupBox1.Controls.Add(this.button_5);
			this.groupBox1.Controls.Add(this.button_6);
			this.groupBox1.Controls.Add(this.button_7);
			this.groupBox1.Controls.Add(this.button_8);
			this.groupBox1.Controls.Add(this.button_up);
			this.groupBox1.Controls.Add(this.button_9);
			this.groupBox1.Controls.Add(this.button_pagedn);
			this.groupBox1.Controls.Add(this.button_0);
			this.groupBox1.Controls.Add(this.button_end);
			this.groupBox1.Controls.Add(this.button_pageup);
			this.groupBox1.Controls.Add(this.button_delete);
			this.groupBox1.Controls.Add(this.button27);
			this.groupBox1.Controls.Add(this.button28);
			this.groupBox1.Controls.Add(this.button_home);
			this.groupBox1.Controls.Add(this.button_basckspace);
			this.groupBox1.Controls.Add(this.button_tab);
			this.groupBox1.Controls.Add(this.button_insert);
			this.groupBox1.Controls.Add(this.button_q);
			this.groupBox1.Controls.Add(this.button_pause);
			this.groupBox1.Controls.Add(this.button_rightctrl);
			this.groupBox1.Controls.Add(this.button_scroll);
			this.groupBox1.Controls.Add(this.button77);
			this.groupBox1.Controls.Add(this.button_print);
			this.groupBox1.Controls.Add(this.button_w);
			this.groupBox1.Controls.Add(this.button76);
			this.groupBox1.Controls.Add(this.button_e);
			this.groupBox1.Controls.Add(this.button75);
			this.groupBox1.Controls.Add(this.button_r);
			this.groupBox1.Controls.Add(this.button74);
			this.groupBox1.Controls.Add(this.button_t);
			this.groupBox1.Controls.Add(this.button_leftalt);
			this.groupBox1.Controls.Add(this.button_y);
			this.groupBox1.Controls.Add(this.button72);
			this.groupBox1.Controls.Add(this.button_u);
			this.groupBox1.Controls.Add(this.button_i);
			this.groupBox1.Controls.Add(this.button_leftctrl);
			this.groupBox1.Controls.Add(this.button_o);
			this.groupBox1.Controls.Add(this.button_return);
			this.groupBox1.Controls.Add(this.button_p);
			this.groupBox1.Controls.Add(this.button_rightshift);
			this.groupBox1.Controls.Add(this.button67);
			this.groupBox1.Controls.Add(this.button64);
			this.groupBox1.Controls.Add(this.button_capslock);
			this.groupBox1.Controls.Add(this.button63);
			this.groupBox1.Controls.Add(this.button_leftshift);
			this.groupBox1.Controls.Add(this.button62);
			this.groupBox1.Controls.Add(this.button42);
			this.groupBox1.Controls.Add(this.button_m);
			this.groupBox1.Controls.Add(this.button_a);
			this.groupBox1.Controls.Add(this.button_n);
			this.groupBox1.Controls.Add(this.button_s);
			this.groupBox1.Controls.Add(this.button_b);
			this.groupBox1.Controls.Add(this.button_d);
			this.groupBox1.Controls.Add(this.button_v);
			this.groupBox1.Controls.Add(this.button_f);
			this.groupBox1.Controls.Add(this.button_c);
			this.groupBox1.Controls.Add(this.button_g);
			this.groupBox1.Controls.Add(this.button_x);
			this.groupBox1.Controls.Add(this.button_h);
			this.groupBox1.Controls.Add(this.button_z);
			this.groupBox1.Controls.Add(this.button_j);
			this.groupBox1.Controls.Add(this.button_k);
			this.groupBox1.Controls.Add(this.button_l);
			this.groupBox1.Controls.Add(this.button52);
			this.groupBox1.Controls.Add(this.button53);
			this.groupBox1.Controls.Add(this.button54);
			this.groupBox1.Location = new System.Drawing.Point(13, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(903, 204);
			this.groupBox1.TabIndex = 109;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Standard PC Keyboard";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(419, 82);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(24, 23);
			this.button1.TabIndex = 72;
			this.button1.Text = " ";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// button_continue
			// 
			this.button_continue.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_continue.Location = new System.Drawing.Point(841, 249);
			this.button_continue.Name = "button_continue";
			this.button_continue.Size = new System.Drawing.Size(75, 23);
			this.button_continue.TabIndex = 110;
			this.button_continue.Text = "Close";
			this.button_continue.UseVisualStyleBackColor = true;
			this.button_continue.Click += new System.EventHandler(this.button_continue_Click);
			// 
			// checkBox_virtual
			// 
			this.checkBox_virtual.AutoSize = true;
			this.checkBox_virtual.Location = new System.Drawing.Point(13, 262);
			this.checkBox_virtual.Name = "checkBox_virtual";
			this.checkBox_virtual.Size = new System.Drawing.Size(146, 17);
			this.checkBox_virtual.TabIndex = 111;
			this.checkBox_virtual.Text = "Use as a virtual keyboard";
			this.checkBox_virtual.UseVisualStyleBackColor = true;
			this.checkBox_virtual.Click += new System.EventHandler(this.checkBox_virtual_Click);
			// 
			// keymap
			// 
			this.AcceptButton = this.button_continue;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_continue;
			this.ClientSize = new System.Drawing.Size(928, 284);
			this.Controls.Add(this.checkBox_virtual);
			this.Controls.Add(this.button_continue);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "keymap";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Keyboard mapping - Enhanced 104 Keys";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		} // InitializeComponent

		/// <summary>
		/// The Close button is also the form's AcceptButton and CancelButton, so Enter and Esc
		/// reach the same exit with DialogResult Cancel.
		/// </summary>
		private void button_continue_Click(object sender, System.EventArgs e) {
			Close();
		} // button_continue_Click
		#endregion
	} // class keymap
} // namespace
