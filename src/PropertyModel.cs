namespace GUILibraryInterfaces.Common
{
   /// <summary>
   /// Describes how a panel property is bound to an attribute of the device; set by the designer.
   /// </summary>
   public class PropertyModel
   {
      public enum OperationValue
      {
         NoOperation
      }

      public string AttributeName { get; set; }
      public string AttributeType { get; set; }
      public OperationValue Operation { get; set; }
   }
}
