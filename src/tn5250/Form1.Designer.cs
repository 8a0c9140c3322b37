using System;
using System.Windows.Forms;

namespace tn5250 {
	public partial class Form1 : System.Windows.Forms.Form {

		// the menu bar, the tool bar, the status bar and the print components, each menu item and
		// button wired to its handler. The named separators are the tool bar's (tool_element hands
		// them out), so the menus have separators of their own.
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pagesetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.mailToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveShortcutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.appendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteInExcelCSVFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newSessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newSessionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.customizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.keyboardLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.logTrafficToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.macroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.startrecordMacroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stopRecordingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.playMacroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editMacroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showKeyboardMappingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.licenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.f1ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f2ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f3ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f4ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f5ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f6ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f7ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f8ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f9ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f10ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f11ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f12ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f13ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f14ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f15ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f16ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f17ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f18ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f19ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f20ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f21ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f22ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f23ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.f24ToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.dupToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.clearToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.eraseToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.attnToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.sysreqToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.xhelpToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.hexToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.connectToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.disconnectToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.cameraToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.macrorunToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.status_online = new System.Windows.Forms.ToolStripStatusLabel();
			this.status_xwait = new System.Windows.Forms.ToolStripStatusLabel();
			this.status_messagelight = new System.Windows.Forms.ToolStripStatusLabel();
			this.status_lastkey = new System.Windows.Forms.ToolStripStatusLabel();
			this.status_insert = new System.Windows.Forms.ToolStripStatusLabel();
			this.status_ctrl = new System.Windows.Forms.ToolStripStatusLabel();
			this.status_shift = new System.Windows.Forms.ToolStripStatusLabel();
			this.status_xcor = new System.Windows.Forms.ToolStripStatusLabel();
			this.status_menutext = new System.Windows.Forms.ToolStripStatusLabel();
			this.printToolStripMenuItem.Name = "printToolStripMenuItem";
			this.printToolStripMenuItem.Text = "&Print";
			this.printToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.printToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.printToolStripMenuItem.Click += new System.EventHandler(this.printButton_Click);
			this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
			this.printPreviewToolStripMenuItem.Text = "Print pre&view";
			this.printPreviewToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.printPreviewToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewDialogButton_Click);
			this.pagesetupToolStripMenuItem.Name = "pagesetupToolStripMenuItem";
			this.pagesetupToolStripMenuItem.Text = "Page set&up";
			this.pagesetupToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.pagesetupToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.pagesetupToolStripMenuItem.Click += new System.EventHandler(this.pageSetupButton_Click);
			this.mailToolStripMenuItem1.Name = "mailToolStripMenuItem1";
			this.mailToolStripMenuItem1.Text = "&Mail";
			this.mailToolStripMenuItem1.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.mailToolStripMenuItem1.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.mailToolStripMenuItem1.Click += new System.EventHandler(this.menuMail_Click);
			this.importToolStripMenuItem.Name = "importToolStripMenuItem";
			this.importToolStripMenuItem.Text = "&Import";
			this.importToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.importToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Text = "&Export";
			this.exportToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.exportToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
			this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
			this.resetToolStripMenuItem.Text = "&Reset";
			this.resetToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.resetToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
			this.saveShortcutToolStripMenuItem.Name = "saveShortcutToolStripMenuItem";
			this.saveShortcutToolStripMenuItem.Text = "&Save shortcut";
			this.saveShortcutToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.saveShortcutToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.saveShortcutToolStripMenuItem.Click += new System.EventHandler(this.saveShortcutToolStripMenuItem_Click);
			this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
			this.detailsToolStripMenuItem.Text = "&Details";
			this.detailsToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.detailsToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.detailsToolStripMenuItem.Click += new System.EventHandler(this.detailsToolStripMenuItem_Click);
			this.configurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.importToolStripMenuItem,
				this.exportToolStripMenuItem,
				this.resetToolStripMenuItem,
				this.saveShortcutToolStripMenuItem,
				this.detailsToolStripMenuItem});
			this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
			this.configurationToolStripMenuItem.Text = "&Configuration";
			this.configurationToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.configurationToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
			this.exitToolStripMenuItem1.Text = "E&xit";
			this.exitToolStripMenuItem1.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.exitToolStripMenuItem1.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.exitToolStripMenuItem1.Click += new System.EventHandler(this.menuExit_Click);
			this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.printToolStripMenuItem,
				this.printPreviewToolStripMenuItem,
				this.pagesetupToolStripMenuItem,
				new System.Windows.Forms.ToolStripSeparator(),
				this.mailToolStripMenuItem1,
				new System.Windows.Forms.ToolStripSeparator(),
				this.configurationToolStripMenuItem,
				new System.Windows.Forms.ToolStripSeparator(),
				this.exitToolStripMenuItem1});
			this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
			this.fileToolStripMenuItem1.Text = "&File";
			this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
			this.cutToolStripMenuItem.Text = "Cu&t";
			this.cutToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.cutToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripButton_Click);
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.Text = "&Copy";
			this.copyToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.copyToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripButton_Click);
			this.appendToolStripMenuItem.Name = "appendToolStripMenuItem";
			this.appendToolStripMenuItem.Text = "&Append";
			this.appendToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.appendToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.appendToolStripMenuItem.Click += new System.EventHandler(this.appendToolStripMenuItem_Click);
			this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
			this.pasteToolStripMenuItem.Text = "&Paste";
			this.pasteToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.pasteToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripButton_Click);
			this.pasteInExcelCSVFormatToolStripMenuItem.Name = "pasteInExcelCSVFormatToolStripMenuItem";
			this.pasteInExcelCSVFormatToolStripMenuItem.Text = "Paste in E&xcel CSV format";
			this.pasteInExcelCSVFormatToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.pasteInExcelCSVFormatToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.pasteInExcelCSVFormatToolStripMenuItem.Click += new System.EventHandler(this.pasteInExcelCSVFormatToolStripMenuItem_Click);
			this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
			this.selectAllToolStripMenuItem.Text = "Select &all";
			this.selectAllToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.selectAllToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.cutToolStripMenuItem,
				this.copyToolStripMenuItem,
				this.appendToolStripMenuItem,
				this.pasteToolStripMenuItem,
				this.pasteInExcelCSVFormatToolStripMenuItem,
				new System.Windows.Forms.ToolStripSeparator(),
				this.selectAllToolStripMenuItem});
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Text = "&Edit";
			this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
			this.toolBarToolStripMenuItem.Text = "&Tool bar";
			this.toolBarToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.toolBarToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.toolBarToolStripMenuItem.Click += new System.EventHandler(this.Ontoolbartoggle);
			this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
			this.statusBarToolStripMenuItem.Text = "&Status bar";
			this.statusBarToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.statusBarToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolBarToolStripMenuItem,
				this.statusBarToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Text = "&View";
			this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
			this.connectToolStripMenuItem.Text = "&Connect";
			this.connectToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.connectToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.connectToolStripMenuItem.Click += new System.EventHandler(this.menuConnect_Click);
			this.newSessionToolStripMenuItem1.Name = "newSessionToolStripMenuItem1";
			this.newSessionToolStripMenuItem1.Text = "&New / edit session";
			this.newSessionToolStripMenuItem1.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.newSessionToolStripMenuItem1.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.newSessionToolStripMenuItem1.Click += new System.EventHandler(this.menu_new_edit_Click);
			this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
			this.disconnectToolStripMenuItem.Text = "&Disconnect";
			this.disconnectToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.disconnectToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.menuDisconnect_Click);
			this.newSessionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.connectToolStripMenuItem,
				this.newSessionToolStripMenuItem1,
				this.disconnectToolStripMenuItem});
			this.newSessionToolStripMenuItem.Name = "newSessionToolStripMenuItem";
			this.newSessionToolStripMenuItem.Text = "&Connection";
			this.customizeToolStripMenuItem.Name = "customizeToolStripMenuItem";
			this.customizeToolStripMenuItem.Text = "&Customize";
			this.customizeToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.customizeToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.customizeToolStripMenuItem.Click += new System.EventHandler(this.OncustomizeToolStripMenuItem_Click);
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Text = "&Options";
			this.optionsToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.optionsToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.optionsToolStripMenuItem.Click += new System.EventHandler(this.options_Click);
			this.keyboardLayoutToolStripMenuItem.Name = "keyboardLayoutToolStripMenuItem";
			this.keyboardLayoutToolStripMenuItem.Text = "&Keyboard layout";
			this.keyboardLayoutToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.keyboardLayoutToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.keyboardLayoutToolStripMenuItem.Click += new System.EventHandler(this.keyboardLayoutToolStripMenuItem_Click);
			this.logTrafficToolStripMenuItem.Name = "logTrafficToolStripMenuItem";
			this.logTrafficToolStripMenuItem.Text = "&Log traffic";
			this.logTrafficToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.logTrafficToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.logTrafficToolStripMenuItem.Click += new System.EventHandler(this.logTrafficToolStripMenuItem_Click);
			this.startrecordMacroToolStripMenuItem.Name = "startrecordMacroToolStripMenuItem";
			this.startrecordMacroToolStripMenuItem.Text = "&Start recording";
			this.startrecordMacroToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.startrecordMacroToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.startrecordMacroToolStripMenuItem.Click += new System.EventHandler(this.startrecordMacroToolStripMenuItem_Click);
			this.stopRecordingToolStripMenuItem.Name = "stopRecordingToolStripMenuItem";
			this.stopRecordingToolStripMenuItem.Text = "S&top recording";
			this.stopRecordingToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.stopRecordingToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.stopRecordingToolStripMenuItem.Click += new System.EventHandler(this.stopRecordingToolStripMenuItem_Click);
			this.playMacroToolStripMenuItem.Name = "playMacroToolStripMenuItem";
			this.playMacroToolStripMenuItem.Text = "&Play macro";
			this.playMacroToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.playMacroToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.playMacroToolStripMenuItem.Click += new System.EventHandler(this.macrorunToolStripButton_Click);
			this.editMacroToolStripMenuItem.Name = "editMacroToolStripMenuItem";
			this.editMacroToolStripMenuItem.Text = "&Edit macro";
			this.editMacroToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.editMacroToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.editMacroToolStripMenuItem.Click += new System.EventHandler(this.macrorunToolStripButton_Click);
			this.macroToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.startrecordMacroToolStripMenuItem,
				this.stopRecordingToolStripMenuItem,
				this.playMacroToolStripMenuItem,
				this.editMacroToolStripMenuItem});
			this.macroToolStripMenuItem.Name = "macroToolStripMenuItem";
			this.macroToolStripMenuItem.Text = "&Macro";
			this.macroToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.macroToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.customizeToolStripMenuItem,
				this.optionsToolStripMenuItem,
				this.keyboardLayoutToolStripMenuItem,
				this.logTrafficToolStripMenuItem,
				this.macroToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Text = "&Tools";
			this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
			this.contentsToolStripMenuItem.Text = "&Contents";
			this.contentsToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.contentsToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
			this.showKeyboardMappingToolStripMenuItem.Name = "showKeyboardMappingToolStripMenuItem";
			this.showKeyboardMappingToolStripMenuItem.Text = "Show &keyboard mapping";
			this.showKeyboardMappingToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.showKeyboardMappingToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.showKeyboardMappingToolStripMenuItem.Click += new System.EventHandler(this.showKeyboardMappingToolStripMenuItem_Click);
			this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
			this.licenseToolStripMenuItem.Text = "&License";
			this.licenseToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.licenseToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.licenseToolStripMenuItem.Click += new System.EventHandler(this.licenseToolStripMenuItem_Click);
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Text = "&About";
			this.aboutToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
			this.aboutToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.about_Click);
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.contentsToolStripMenuItem,
				this.showKeyboardMappingToolStripMenuItem,
				this.licenseToolStripMenuItem,
				new System.Windows.Forms.ToolStripSeparator(),
				this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Text = "&Help";
			this.f1ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f1ToolStripButton.Name = "f1ToolStripButton";
			this.f1ToolStripButton.Text = "F1";
			this.f1ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f2ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f2ToolStripButton.Name = "f2ToolStripButton";
			this.f2ToolStripButton.Text = "F2";
			this.f2ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f3ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f3ToolStripButton.Name = "f3ToolStripButton";
			this.f3ToolStripButton.Text = "F3";
			this.f3ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f4ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f4ToolStripButton.Name = "f4ToolStripButton";
			this.f4ToolStripButton.Text = "F4";
			this.f4ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f5ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f5ToolStripButton.Name = "f5ToolStripButton";
			this.f5ToolStripButton.Text = "F5";
			this.f5ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f6ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f6ToolStripButton.Name = "f6ToolStripButton";
			this.f6ToolStripButton.Text = "F6";
			this.f6ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f7ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f7ToolStripButton.Name = "f7ToolStripButton";
			this.f7ToolStripButton.Text = "F7";
			this.f7ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f8ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f8ToolStripButton.Name = "f8ToolStripButton";
			this.f8ToolStripButton.Text = "F8";
			this.f8ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f9ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f9ToolStripButton.Name = "f9ToolStripButton";
			this.f9ToolStripButton.Text = "F9";
			this.f9ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f10ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f10ToolStripButton.Name = "f10ToolStripButton";
			this.f10ToolStripButton.Text = "F10";
			this.f10ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f11ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f11ToolStripButton.Name = "f11ToolStripButton";
			this.f11ToolStripButton.Text = "F11";
			this.f11ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f12ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f12ToolStripButton.Name = "f12ToolStripButton";
			this.f12ToolStripButton.Text = "F12";
			this.f12ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f13ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f13ToolStripButton.Name = "f13ToolStripButton";
			this.f13ToolStripButton.Text = "F13";
			this.f13ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f14ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f14ToolStripButton.Name = "f14ToolStripButton";
			this.f14ToolStripButton.Text = "F14";
			this.f14ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f15ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f15ToolStripButton.Name = "f15ToolStripButton";
			this.f15ToolStripButton.Text = "F15";
			this.f15ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f16ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f16ToolStripButton.Name = "f16ToolStripButton";
			this.f16ToolStripButton.Text = "F16";
			this.f16ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f17ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f17ToolStripButton.Name = "f17ToolStripButton";
			this.f17ToolStripButton.Text = "F17";
			this.f17ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f18ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f18ToolStripButton.Name = "f18ToolStripButton";
			this.f18ToolStripButton.Text = "F18";
			this.f18ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f19ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f19ToolStripButton.Name = "f19ToolStripButton";
			this.f19ToolStripButton.Text = "F19";
			this.f19ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f20ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f20ToolStripButton.Name = "f20ToolStripButton";
			this.f20ToolStripButton.Text = "F20";
			this.f20ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f21ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f21ToolStripButton.Name = "f21ToolStripButton";
			this.f21ToolStripButton.Text = "F21";
			this.f21ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f22ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f22ToolStripButton.Name = "f22ToolStripButton";
			this.f22ToolStripButton.Text = "F22";
			this.f22ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f23ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f23ToolStripButton.Name = "f23ToolStripButton";
			this.f23ToolStripButton.Text = "F23";
			this.f23ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.f24ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.f24ToolStripButton.Name = "f24ToolStripButton";
			this.f24ToolStripButton.Text = "F24";
			this.f24ToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.dupToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.dupToolStripButton.Name = "dupToolStripButton";
			this.dupToolStripButton.Text = "Dup";
			this.dupToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.clearToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.clearToolStripButton.Name = "clearToolStripButton";
			this.clearToolStripButton.Text = "Clear";
			this.clearToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.eraseToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.eraseToolStripButton.Name = "eraseToolStripButton";
			this.eraseToolStripButton.Text = "Erase";
			this.eraseToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.attnToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.attnToolStripButton.Name = "attnToolStripButton";
			this.attnToolStripButton.Text = "Attn";
			this.attnToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.sysreqToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.sysreqToolStripButton.Name = "sysreqToolStripButton";
			this.sysreqToolStripButton.Text = "SysRq";
			this.sysreqToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.xhelpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.xhelpToolStripButton.Name = "xhelpToolStripButton";
			this.xhelpToolStripButton.Text = "Help";
			this.xhelpToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.hexToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.hexToolStripButton.Name = "hexToolStripButton";
			this.hexToolStripButton.Text = "Hex";
			this.hexToolStripButton.Click += new System.EventHandler(this.ToolStripButton_Click);
			this.connectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.connectToolStripButton.Name = "connectToolStripButton";
			this.connectToolStripButton.Text = "Connect";
			this.connectToolStripButton.Click += new System.EventHandler(this.menuConnect_Click);
			this.disconnectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.disconnectToolStripButton.Name = "disconnectToolStripButton";
			this.disconnectToolStripButton.Text = "Disconnect";
			this.disconnectToolStripButton.Click += new System.EventHandler(this.menuDisconnect_Click);
			this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.printToolStripButton.Name = "printToolStripButton";
			this.printToolStripButton.Text = "Print";
			this.printToolStripButton.Click += new System.EventHandler(this.printButton_Click);
			this.cameraToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.cameraToolStripButton.Name = "cameraToolStripButton";
			this.cameraToolStripButton.Text = "Camera";
			this.cameraToolStripButton.Click += new System.EventHandler(this.copy_screen_to_clipboard_as_img);
			this.macrorunToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.macrorunToolStripButton.Name = "macrorunToolStripButton";
			this.macrorunToolStripButton.Text = "Macro";
			this.macrorunToolStripButton.Click += new System.EventHandler(this.macrorunToolStripButton_Click);
			this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.copyToolStripButton.Name = "copyToolStripButton";
			this.copyToolStripButton.Text = "Copy";
			this.copyToolStripButton.Click += new System.EventHandler(this.copyToolStripButton_Click);
			this.pasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.pasteToolStripButton.Name = "pasteToolStripButton";
			this.pasteToolStripButton.Text = "Paste";
			this.pasteToolStripButton.Click += new System.EventHandler(this.pasteToolStripButton_Click);
			this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.helpToolStripButton.Name = "helpToolStripButton";
			this.helpToolStripButton.Text = "Help";
			this.helpToolStripButton.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
			this.status_online.Name = "status_online";
			this.status_online.Text = "offline";
			this.status_online.Click += new System.EventHandler(this.status_online_Click);
			this.status_xwait.Name = "status_xwait";
			this.status_xwait.Click += new System.EventHandler(this.status_xwait_Click);
			this.status_messagelight.Name = "status_messagelight";
			this.status_lastkey.Name = "status_lastkey";
			this.status_insert.Name = "status_insert";
			this.status_insert.Click += new System.EventHandler(this.status_insert_Click);
			this.status_ctrl.Name = "status_ctrl";
			this.status_shift.Name = "status_shift";
			this.status_xcor.Name = "status_xcor";
			this.status_menutext.Name = "status_menutext";
			this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
			this.customizeToolStrip1 = new tn5250.toolstrip.CustomizeToolStrip(this.components);
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			// menuStrip1
			//
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileToolStripMenuItem1,
				this.editToolStripMenuItem,
				this.viewToolStripMenuItem,
				this.newSessionToolStripMenuItem,
				this.toolsToolStripMenuItem,
				this.helpToolStripMenuItem});
			this.menuStrip1.Name = "menuStrip1";
			//
			// toolStrip1
			//
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.f1ToolStripButton,
				this.f2ToolStripButton,
				this.f3ToolStripButton,
				this.f4ToolStripButton,
				this.f5ToolStripButton,
				this.f6ToolStripButton,
				this.f7ToolStripButton,
				this.f8ToolStripButton,
				this.f9ToolStripButton,
				this.f10ToolStripButton,
				this.f11ToolStripButton,
				this.f12ToolStripButton,
				this.f13ToolStripButton,
				this.f14ToolStripButton,
				this.f15ToolStripButton,
				this.f16ToolStripButton,
				this.f17ToolStripButton,
				this.f18ToolStripButton,
				this.f19ToolStripButton,
				this.f20ToolStripButton,
				this.f21ToolStripButton,
				this.f22ToolStripButton,
				this.f23ToolStripButton,
				this.f24ToolStripButton,
				this.dupToolStripButton,
				this.clearToolStripButton,
				this.eraseToolStripButton,
				this.attnToolStripButton,
				this.sysreqToolStripButton,
				this.xhelpToolStripButton,
				this.hexToolStripButton,
				this.connectToolStripButton,
				this.disconnectToolStripButton,
				this.printToolStripButton,
				this.cameraToolStripButton,
				this.macrorunToolStripButton,
				this.toolStripSeparator6,
				this.copyToolStripButton,
				this.pasteToolStripButton,
				this.toolStripSeparator7,
				this.helpToolStripButton});
			this.toolStrip1.Name = "toolStrip1";
			//
			// statusStrip1
			//
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.status_online,
				this.status_xwait,
				this.status_messagelight,
				this.status_lastkey,
				this.status_insert,
				this.status_ctrl,
				this.status_shift,
				this.status_xcor,
				this.status_menutext});
			this.statusStrip1.Name = "statusStrip1";
			this.status_menutext.Spring = true;
			this.status_menutext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// print components
			//
			this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
			this.printDocument.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_EndPrint);
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			this.printDocument.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(this.printDocument_QueryPageSettings);
			this.printPreviewDialog.Document = this.printDocument;
			//
			// customizeToolStrip1
			//
			this.customizeToolStrip1.SelectedToolStripChanged += new tn5250.toolstrip.CustomizeToolStripAvailableEventHandler(this.customizeToolStrip1_SelectedToolStripChanged);
			//
			// Form1
			//
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.statusStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "tn5250 - offline";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
