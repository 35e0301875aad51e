namespace RsxOBFunctionalPanel
{
   /// <summary>
   /// Base of the option boards' panels: a panel finds its parameters under its board.
   /// </summary>
   public abstract class RsxOBFunctionalPanel : FunctionalPanelBase.FunctionalPanelBase
   {
      protected abstract string OptionBoardName { get; }

      protected override string ModelPath(string path)
      {
         return this.OptionBoardName + "|" + path;
      }
   }
}
