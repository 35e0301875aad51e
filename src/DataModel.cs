using System.Collections.Generic;

namespace FunctionalPanelBase
{
   public delegate void DataChangedEventHandler(string path, object newValue);

   /// <summary>
   /// The device's values by path, filled by the host program and handed to the panels.
   /// Safe to use from any thread.
   /// </summary>
   public class DataModel
   {
      #region Member Variables
      readonly Dictionary<string, object> values = new Dictionary<string, object>();
      #endregion

      /// <summary>
      /// Raised on the setting thread after each set that changes a value. It is raised under the
      /// model's lock, so that changes are notified in the order they were made: a handler must not
      /// wait for another thread that sets a value.
      /// </summary>
      public event DataChangedEventHandler DataChanged;

      /// <summary>
      /// The value at the path; null where none is set.
      /// </summary>
      public object this[string path]
      {
         get
         {
            lock (this.values)
            {
               object value;
               this.values.TryGetValue(path, out value);
               return value;
            }
         }
         set
         {
            lock (this.values)
            {
               if (Equals(this[path], value))
                  return;
               this.values[path] = value;
               this.DataChanged?.Invoke(path, value);
            }
         }
      }
   }
}
