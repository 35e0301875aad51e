using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GUILibraryInterfaces.Common;
using IPAddressControlLib;

namespace FunctionalPanelBase
{
   /// <summary>
   /// Base of the functional panels: links keys and controls to paths of the data model that the
   /// host program hands in, and shows the model's changes on the panel's own thread.
   /// </summary>
   public class FunctionalPanelBase : UserControl
   {
      #region Member Variables
      /// <summary>
      /// The model paths of each linked key; a text box or IP address spans several.
      /// </summary>
      readonly Dictionary<object, string[]> links = new Dictionary<object, string[]>();
      bool showingModelChange;
      object writingKey;
      #endregion

      #region Properties
      public PropertyModel PSBackColor { get; } = new PropertyModel();
      public PropertyModel PSVisible { get; } = new PropertyModel();
      public PropertyModel PSWidgetIdentifer { get; } = new PropertyModel();

      /// <summary>
      /// Set by the host program before LinkInterface(true).
      /// </summary>
      public DataModel Model { get; set; }
      #endregion

      #region Public methods
      /// <summary>
      /// Starts or stops listening to the model.
      /// </summary>
      public virtual void LinkInterface(bool linkState)
      {
         this.Model.DataChanged -= this.Model_DataChanged;
         if (linkState)
            this.Model.DataChanged += this.Model_DataChanged;
      }
      #endregion

      #region Non - Public methods
      protected virtual string ModelPath(string path)
      {
         return path;
      }

      /// <summary>
      /// Links the key to the path; on linking, the key is at once notified of the model's value.
      /// </summary>
      protected void LinkControl(bool linkState, object key, string path)
      {
         this.Link(linkState, key, new[] { this.ModelPath(path) });
      }

      /// <summary>
      /// The text spans MaxLength parameters, path {0} = 1, 2, ..., one character code each.
      /// </summary>
      protected void LinkTextBox(bool linkState, TextBox textBox, string path)
      {
         this.LinkParts(linkState, textBox, path, textBox.MaxLength);
      }

      /// <summary>
      /// The address spans four parameters, path {0} = 1 to 4, one octet each.
      /// </summary>
      protected void LinkIPAddressControlLib(bool linkState, IPAddressControl ipAddressControl, string path)
      {
         this.LinkParts(linkState, ipAddressControl, path, 4);
      }

      /// <summary>
      /// Writes the values, one a part, to the paths linked to the key; nothing while a change that
      /// came from the model is being shown.
      /// </summary>
      protected void ChangeModelData(object key, params object[] values)
      {
         string[] paths;
         if (this.showingModelChange || !this.links.TryGetValue(key, out paths))
            return;
         this.writingKey = key;
         try
         {
            for (int i = 0; i < paths.Length; i++)
               this.Model[paths[i]] = values[i];
         }
         finally
         {
            this.writingKey = null;
         }
      }

      /// <summary>
      /// Called on the panel's own thread for every change of linked data. Shows the text boxes
      /// and IP addresses, but not the one whose parts the panel is writing.
      /// </summary>
      protected virtual void ThreadSafeNotificationLinkedDataHasChanged(object objectId, object newValue)
      {
         if (objectId == this.writingKey || !(objectId is Control))
            return;
         int[] parts = this.links[objectId].Select(path => Convert.ToInt32(this.Model[path])).ToArray();
         if (objectId is TextBox)
            ((Control)objectId).Text = new string(parts.TakeWhile(part => part != 0).Select(part => (char)part).ToArray());
         else
            ((Control)objectId).Text = string.Join(".", parts);
      }

      void LinkParts(bool linkState, Control control, string path, int count)
      {
         control.TextChanged -= this.LinkedControl_TextChanged;
         if (linkState)
            control.TextChanged += this.LinkedControl_TextChanged;
         string[] paths = Enumerable.Range(1, count).Select(part => this.ModelPath(string.Format(path, part))).ToArray();
         this.Link(linkState, control, paths);
      }

      void Link(bool linkState, object key, string[] paths)
      {
         if (!linkState)
         {
            this.links.Remove(key);
            return;
         }
         this.links[key] = paths;
         this.Notify(key, this.Model[paths[0]]);
      }

      void Notify(object key, object newValue)
      {
         this.showingModelChange = true;
         try
         {
            this.ThreadSafeNotificationLinkedDataHasChanged(key, newValue);
         }
         finally
         {
            this.showingModelChange = false;
         }
      }
      #endregion

      #region Event Handlers
      void Model_DataChanged(string path, object newValue)
      {
         if (this.InvokeRequired)
         {
            this.BeginInvoke(new DataChangedEventHandler(this.Model_DataChanged), path, newValue);
            return;
         }
         foreach (KeyValuePair<object, string[]> link in this.links.ToArray())
            if (link.Value.Contains(path))
               this.Notify(link.Key, newValue);
      }

      /// <summary>
      /// What the user enters is written to every part: a text box's characters then 0s, an IP
      /// address's four octets.
      /// </summary>
      void LinkedControl_TextChanged(object sender, EventArgs e)
      {
         string text = ((Control)sender).Text;
         string[] paths = this.links[sender];
         object[] parts = sender is TextBox
            ? paths.Select((path, i) => (object)(i < text.Length ? (int)text[i] : 0)).ToArray()
            : text.Split('.').Select(octet => (object)int.Parse(octet)).ToArray();
         this.ChangeModelData(sender, parts);
      }
      #endregion
   }
}
