// The start: plays the host program's part for RsxOBEthernetIPEmailPanel, and stands in for the
// option board device: every change of the model is printed as path=value (what the device would
// receive), and each line path=value read from standard input sets that integer value in the model
// (what the device reports).
using System;
using System.Threading;
using System.Windows.Forms;
using FunctionalPanelBase;
using RsxOBEthernetIPPanel;

namespace EmailPanelExample
{
   static class Program
   {
      [STAThread]
      static void Main()
      {
         DataModel model = new DataModel();
         model.DataChanged += (path, newValue) => Console.WriteLine(path + "=" + newValue);
         RsxOBEthernetIPEmailPanel panel = new RsxOBEthernetIPEmailPanel { Model = model };
         Form form = new Form { Text = "EtherNet/IP e-mail", ClientSize = panel.Size };
         form.Controls.Add(panel);
         form.Shown += delegate
         {
            panel.LinkInterface(true);
            new Thread(() => ReadDevice(model)) { IsBackground = true }.Start();
         };
         Application.Run(form);
      }

      static void ReadDevice(DataModel model)
      {
         string line;
         while ((line = Console.ReadLine()) != null)
         {
            string[] pathValue = line.Split('=');
            int value;
            if (pathValue.Length == 2 && int.TryParse(pathValue[1], out value))
               model[pathValue[0]] = value;
            else
               Console.Error.WriteLine("ignored, not path=value: " + line);
         }
      }
   }
}
