/*
 * Runs the EtherNet/IP e-mail panel against a DataModel, fresh for each test since xUnit builds a
 * new instance per test, and checks both directions of its links: model values show on the
 * controls, and edits write the model, a text box or IP address one character or octet per path.
 * Other cases cover a change from another thread, changes not being written back, and unlinking.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using FunctionalPanelBase;
using RsxOBEthernetIPPanel;
using Xunit;

public class RsxOBEthernetIPEmailPanelTests
{
   /// <summary>
   /// ENABLE backs the two enable check boxes and ALERTS the four alert check boxes, going by the
   /// tests below.
   /// </summary>
   const string ENABLE = "EthernetIP|PRM#EWE|ATB#Value";
   const string ALERTS = "EthernetIP|PRM#ESP|ATB#Value";
   readonly DataModel model = new DataModel();
   readonly RsxOBEthernetIPEmailPanel panel = new RsxOBEthernetIPEmailPanel();

   public RsxOBEthernetIPEmailPanelTests()
   {
      this.panel.Model = this.model;
   }

   T Find<T>(string name) where T : Control
   {
      // Searches nested controls too, and throws if no control has the name.
      return (T)this.panel.Controls.Find(name, true)[0];
   }

   [Fact]
   public void OpensWithItsResources()
   {
      Assert.Equal(new Size(420, 300), this.panel.Size);
      Assert.Equal("Enable Web", this.Find<CheckBox>("chkEnableWeb").Text);
      Assert.Equal(32, this.Find<TextBox>("tbEmailAddress").MaxLength);
   }

   [Fact]
   public void LinkingShowsTheModel()
   {
      this.model[ENABLE] = 3;
      this.model[ALERTS] = 9;
      for (int i = 1; i <= 4; i++)
         this.model["EthernetIP|PRM#IPE" + i + "|ATB#Value"] = i * 10;
      // Later character parts stay null, which Convert.ToInt32 reads as 0, so the text stops after
      // "ab".
      this.model["EthernetIP|PRM#AME1|ATB#Value"] = (int)'a';
      this.model["EthernetIP|PRM#AME2|ATB#Value"] = (int)'b';
      // Linking shows each model value at once, without a change event.
      this.panel.LinkInterface(true);
      Assert.True(this.Find<CheckBox>("chkEnableWeb").Checked && this.Find<CheckBox>("chkEnableEmail").Checked);
      Assert.False(this.Find<GroupBox>("gbConfigure").Enabled);
      Assert.True(this.Find<CheckBox>("chkFault").Checked && this.Find<CheckBox>("chkCard").Checked);
      Assert.False(this.Find<CheckBox>("chkWarning").Checked || this.Find<CheckBox>("chkEvent").Checked);
      Assert.Equal("10.20.30.40", this.Find<Control>("iacIPAddress").Text);
      Assert.Equal("ab", this.Find<TextBox>("tbEmailAddressVirtual").Text);
      Assert.Equal("", this.Find<TextBox>("tbEmailAddress").Text);
   }

   [Fact]
   public void ClickingTheBoxesWritesTheWords()
   {
      this.panel.LinkInterface(true);
      this.Find<CheckBox>("chkEnableWeb").Checked = true;
      this.Find<CheckBox>("chkEnableEmail").Checked = true;
      this.Find<CheckBox>("chkFault").Checked = true;
      this.Find<CheckBox>("chkCard").Checked = true;
      Assert.Equal(3, this.model[ENABLE]);
      Assert.Equal(9, this.model[ALERTS]);
      Assert.False(this.Find<GroupBox>("gbConfigure").Enabled);
   }

   [Fact]
   public void EditingTheAddressesWritesTheirParts()
   {
      this.panel.LinkInterface(true);
      // Each stub field change writes all four octets again; the last leaves 15 in part 4.
      this.Find<Control>("iacIPAddress").Text = "10.0.2.15";
      Assert.Equal(15, this.model["EthernetIP|PRM#IPE4|ATB#Value"]);
      TextBox address = this.Find<TextBox>("tbEmailAddress");
      address.Text = "ab";
      address.SelectionStart = 1;
      // Inserting gives "axb": parts 1 to 3 get its characters, later parts 0; the caret staying
      // at 2 shows the box was not rewritten while writing.
      address.SelectedText = "x";
      Assert.Equal((int)'x', this.model["EthernetIP|PRM#AMD2|ATB#Value"]);
      Assert.Equal((int)'b', this.model["EthernetIP|PRM#AMD3|ATB#Value"]);
      Assert.Equal(0, this.model["EthernetIP|PRM#AMD4|ATB#Value"]);
      Assert.Equal(2, address.SelectionStart);
      address.Text = "";
      Assert.Equal(0, this.model["EthernetIP|PRM#AMD1|ATB#Value"]);
      Assert.Equal(0, this.model["EthernetIP|PRM#AMD2|ATB#Value"]);
   }

   [Fact]
   public void AChangeFromAnotherThreadReachesThePanel()
   {
      // With a handle, InvokeRequired is true on the device thread, so the change is posted by
      // BeginInvoke.
      IntPtr handle = this.panel.Handle;
      this.panel.LinkInterface(true);
      int shownOn = 0;
      this.Find<CheckBox>("chkWarning").CheckedChanged += delegate { shownOn = Thread.CurrentThread.ManagedThreadId; };
      Thread device = new Thread(() => this.model[ALERTS] = 2);
      device.Start();
      device.Join();
      // Pumps messages until the posted change runs, for at most 500 passes.
      for (int i = 0; i < 500 && shownOn == 0; i++)
         Application.DoEvents();
      Assert.Equal(Thread.CurrentThread.ManagedThreadId, shownOn);
   }

   [Fact]
   public void AChangeFromTheModelIsNotWrittenBack()
   {
      this.panel.LinkInterface(true);
      List<string> changes = new List<string>();
      this.model.DataChanged += (path, newValue) => changes.Add(path + "=" + newValue);
      this.model[ENABLE] = 3;
      // The equal value raises no event, and the check boxes' writes during showing are dropped.
      this.model[ENABLE] = 3;
      this.model[ALERTS] = 15;
      Assert.Equal(new[] { ENABLE + "=3", ALERTS + "=15" }, changes);
      Assert.False(this.Find<GroupBox>("gbConfigure").Enabled);
   }

   [Fact]
   public void NothingFlowsAfterUnlinking()
   {
      this.panel.LinkInterface(true);
      this.panel.LinkInterface(false);
      // Unlinked, model changes are expected not to reach the boxes, nor edits the model.
      this.model[ALERTS] = 1;
      Assert.False(this.Find<CheckBox>("chkFault").Checked);
      this.Find<CheckBox>("chkWarning").Checked = true;
      this.Find<TextBox>("tbEmailAddress").Text = "a";
      Assert.Equal(1, this.model[ALERTS]);
      Assert.Null(this.model["EthernetIP|PRM#AMD1|ATB#Value"]);
   }
}
