// Stand-in for the outside IPAddressControlLib control, which no package registry here serves:
// only the members that the panel uses, with an IPv4 address as four fields of 0 to 255.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IPAddressControlLib
{
   public class IPAddressControl : UserControl
   {
      readonly TextBox[] fields = new TextBox[4];

      public IPAddressControl()
      {
         for (int i = 0; i < this.fields.Length; i++)
         {
            this.fields[i] = new TextBox { BorderStyle = BorderStyle.None, Location = new Point(i * 30 + 2, 2), Width = 24, MaxLength = 3, Text = "0", TextAlign = HorizontalAlignment.Center };
            this.fields[i].TextChanged += this.Field_TextChanged;
            this.Controls.Add(this.fields[i]);
         }
      }

      /// <summary>
      /// Both are only stored in this stub; in IPAddressControlLib, AllowInternalTab lets Tab move
      /// between the fields and AutoHeight sizes the control to its font.
      /// </summary>
      public bool AllowInternalTab { get; set; }
      public bool AutoHeight { get; set; }

      public bool ReadOnly
      {
         get { return this.fields[0].ReadOnly; }
         set { foreach (TextBox field in this.fields) field.ReadOnly = value; }
      }

      /// <summary>
      /// "a.b.c.d"; an empty field counts as 0.
      /// </summary>
      public override string Text
      {
         get { return string.Join(".", this.fields.Select(field => field.Text == "" ? "0" : field.Text)); }
         set
         {
            string[] octets = value.Split('.');
            for (int i = 0; i < this.fields.Length; i++)
               this.fields[i].Text = octets[i];
         }
      }

      protected override void OnPaint(PaintEventArgs e)
      {
         base.OnPaint(e);
         for (int i = 1; i < this.fields.Length; i++)
            e.Graphics.DrawString(".", this.Font, SystemBrushes.WindowText, i * 30 - 5, 2);
      }

      void Field_TextChanged(object sender, EventArgs e)
      {
         TextBox field = (TextBox)sender;
         int octet;
         if (!int.TryParse(field.Text, out octet) && field.Text != "" || octet < 0 || octet > 255)
            field.Text = Math.Max(0, Math.Min(255, octet)).ToString();
         else
            this.OnTextChanged(EventArgs.Empty);
      }
   }
}
