/*
 * A toolstrip text box with a flat 20-by-20 search button docked on the right edge of its hosted
 * control. Clicking the button or pressing Return raises Search with the current text. The
 * constructor hooks HandleCreated before it builds the button, so the native right margin is set
 * once the edit handle exists. The Button* properties pass straight through to the button's image
 * and flat-appearance settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Resources;

namespace WelvaLin.UI.WinForms.Teldara
{
  public class SearchEventArgs : EventArgs
  {
	public string SearchFor { get; set; }

	public bool Found { get; set; }
  }

  [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.All)]
  public class SearchToolStripTextBox : CueToolStripTextBox
  {
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Button ButtonSearch;

	public SearchToolStripTextBox()
	{
	  // The margin is applied in the handler rather than here, because the native edit window it
	  // targets may not exist yet when the constructor runs.
	  Control.HandleCreated += new EventHandler(Control_HandleCreated);
	  InitializeComponent();
	}

	protected override void Dispose(bool disposing)
	{
	  if (disposing && (components != null))
	  {
		components.Dispose();
	  }
	  base.Dispose(disposing);
	}

	/// <summary>
	/// Reserves a 21-pixel right margin in the text field so typed text is not hidden under the
	/// 20-pixel search button; the high word of the message argument holds the right margin.
	/// </summary>
	private void Control_HandleCreated(object sender, EventArgs e)
	{
	  // set margins to respect the button
	  Native.SendMessage(Control.Handle, Native.EM_SETMARGINS, (IntPtr)Native.EC_RIGHTMARGIN, (IntPtr)((21 << 16) + 0));
	}

	private void ButtonSearch_Click(object sender, EventArgs e)
	{
	  // Found stays false here; only a Search handler can change it.
	  OnSearch(new SearchEventArgs { SearchFor = Text });
	}

	/// <summary>
	/// Return is suppressed so it neither beeps nor reaches the base class, and starts a search
	/// like the button.
	/// </summary>
	protected override void OnKeyDown(KeyEventArgs e)
	{
	  switch (e.KeyCode)
	  {
		case Keys.Return:
		  e.SuppressKeyPress = true;
		  // Passing null is harmless because ButtonSearch_Click never reads its arguments.
		  ButtonSearch_Click(this, null);
		  break;
		default:
		  base.OnKeyDown(e);
		  break;
	  }
	}

	public event EventHandler<SearchEventArgs> Search;

	/// <summary>
	/// Found is not set here; a handler may set it on the passed arguments.
	/// </summary>
	public virtual void OnSearch(SearchEventArgs e)
	{
	  // With no subscribers, a button click or Return does nothing.
	  if (Search == null) { return; }
	  Search(this, e);
	}

	public Image ButtonIcon
	{
	  get
	  {
		return ButtonSearch.BackgroundImage;
	  }
	  set
	  {
		// If the new value equals the current one, the button is left untouched; the other setters
		// below follow the same pattern.
		if (ButtonSearch.BackgroundImage == value) { return; }
		ButtonSearch.BackgroundImage = value;
	  }
	}

	public Color ButtonMouseDownBackColor
	{
	  get
	  {
		return ButtonSearch.FlatAppearance.MouseDownBackColor;
	  }
	  set
	  {
		if (value == ButtonSearch.FlatAppearance.MouseDownBackColor) { return; }
		ButtonSearch.FlatAppearance.MouseDownBackColor = value;
	  }
	}

	public Color ButtonMouseOverBackColor
	{
	  get
	  {
		return ButtonSearch.FlatAppearance.MouseOverBackColor;
	  }
	  set
	  {
		if (value == ButtonSearch.FlatAppearance.MouseOverBackColor) { return; }
		ButtonSearch.FlatAppearance.MouseOverBackColor = value;
	  }
	}

	public int ButtonBorderSize
	{
	  get
	  {
		return ButtonSearch.FlatAppearance.BorderSize;
	  }
	  set
	  {
		if (value == ButtonSearch.FlatAppearance.BorderSize) { return; }
		ButtonSearch.FlatAppearance.BorderSize = value;
	  }
	}

	/// <summary>
	/// Docking the button right inside the hosted control and bringing it to the front keeps it
	/// over the text area. Its 20-pixel width fits inside the 21-pixel margin.
	/// </summary>
	private void InitializeComponent()
	{
	  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchToolStripTextBox));
	  this.ButtonSearch = new System.Windows.Forms.Button();
	  // 
	  // ButtonSearch
	  // 
	  this.ButtonSearch.BackColor = this.BackColor;
	  this.ButtonSearch.BackgroundImage = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.InstantSearch;
	  this.ButtonSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
	  this.ButtonSearch.Cursor = System.Windows.Forms.Cursors.Hand;
	  this.ButtonSearch.FlatAppearance.BorderSize = 0;
	  this.ButtonSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
	  this.ButtonSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
	  this.ButtonSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  this.ButtonSearch.Name = "ButtonSearch";
	  this.ButtonSearch.Size = new System.Drawing.Size(20, 20);
	  this.ButtonSearch.TabStop = false;
	  this.ButtonSearch.UseVisualStyleBackColor = true;
	  this.ButtonSearch.Click += new System.EventHandler(this.ButtonSearch_Click);
	  this.ButtonSearch.Parent = this.Control;
	  this.ButtonSearch.Dock = System.Windows.Forms.DockStyle.Right;
	  this.Control.Controls.Add(this.ButtonSearch);
	  this.ButtonSearch.Visible = true;
	  this.ButtonSearch.BringToFront();
	}
  }
}
