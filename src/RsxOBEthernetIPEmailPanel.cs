/*
 * Shows and edits the email and web options of the EthernetIP option board. LinkInterface ties two
 * plain key objects to bit-field parameters, and ties the IP address control and both text boxes
 * to their parameter paths. When the model reports a change, the notification override matches the
 * key and unpacks the integer into checkboxes. When a checkbox is clicked, its handler packs all
 * related checkboxes back into one integer and sends it through ChangeModelData.
 */
using System;
using System.Collections.Specialized;
using FunctionalPanelBase;
using RsxOBFunctionalPanel;

namespace RsxOBEthernetIPPanel
{
   public partial class RsxOBEthernetIPEmailPanel : RsxOBFunctionalPanel.RsxOBFunctionalPanel 
   {
      #region Constructors /Destructor
      public RsxOBEthernetIPEmailPanel()
      {
         InitializeComponent();
      }
      #endregion
      #region Member Variables
      const string OPTION_BOARD_NAME = "EthernetIP";
      #region Email banner
      /// <summary>
      /// Used only as an identity key: LinkControl, the change notification and ChangeModelData all
      /// name this parameter by this object's reference.
      /// </summary>
      object emailSetting = new object();
      const string ENABLE_WEB_EMAIL_PATH = @"PRM#EWE|ATB#Value";
      /// <summary>
      /// These are bit masks, not bit positions: BitVector32's int indexer tests every bit of the
      /// mask, so a value of 3 means web and email are both on.
      /// </summary>
      const int ENABLE_WEB_MASK = 1;
      const int ENABLE_EMAIL_MASK = 2;

      object enableWebEmail = new object();
      const string EMAIL_SETTING_PATH = @"PRM#ESP|ATB#Value";
      /// <summary>
      /// Single-bit masks for the email setting word; for example, 5 checks Fault and Event and
      /// leaves Warning and Card clear.
      /// </summary>
      const int FAULT_MASK = 1;
      const int WARNING_MASK = 2;
      const int EVENT_MASK = 4;
      const int CARD_MASK = 8;

      const string IP_ADDRESS_PATH = @"PRM#IPE{0}|ATB#Value";
      const string EMAIL_ADDRESS_PATH = @"PRM#AMD{0}|ATB#Value";
      const string EMAIL_ADDRESS_VIRTUAL_PATH = @"PRM#AME{0}|ATB#Value";
      #endregion
      #endregion

      #region Base class implementation
      protected override string OptionBoardName
      {
         get
         {
            return OPTION_BOARD_NAME;
         }
      }
      #endregion

      #region Override Methods
      public override void LinkInterface(bool linkState)
      {
         base.LinkInterface(linkState);
         this.LinkControl(linkState, this.enableWebEmail, ENABLE_WEB_EMAIL_PATH);
         this.LinkControl(linkState, this.emailSetting, EMAIL_SETTING_PATH);
         this.LinkIPAddressControlLib(linkState, this.iacIPAddress, IP_ADDRESS_PATH);
         this.LinkTextBox(linkState, this.tbEmailAddress, EMAIL_ADDRESS_PATH);
         this.LinkTextBox(linkState, this.tbEmailAddressVirtual, EMAIL_ADDRESS_VIRTUAL_PATH);
      }

      protected override void ThreadSafeNotificationLinkedDataHasChanged(object objectId, object newValue)
      {
         base.ThreadSafeNotificationLinkedDataHasChanged(objectId, newValue);
         // Keys are compared by reference, so only the exact objects passed to LinkControl match.
         if (objectId == this.enableWebEmail)
         {
            BitVector32 bv = new BitVector32(Convert.ToInt32(newValue));
            this.chkEnableWeb.Checked = bv[ENABLE_WEB_MASK];
            this.chkEnableEmail.Checked = bv[ENABLE_EMAIL_MASK];
            // The Configure group follows the email bit only after a model update; a value of 2
            // disables it.
            this.UpdateConfigureState();
         }
         else if (objectId == this.emailSetting)
         {
            BitVector32 bv = new BitVector32(Convert.ToInt32(newValue));
            this.chkFault.Checked = bv[FAULT_MASK];
            this.chkWarning.Checked = bv[WARNING_MASK];
            this.chkEvent.Checked = bv[EVENT_MASK];
            this.chkCard.Checked = bv[CARD_MASK];
         }
      }
      #endregion

      #region Non - Public methods
      private void UpdateConfigureState()
      {
         if (this.chkEnableEmail.Checked)
            this.gbConfigure.Enabled = false;
         else
            this.gbConfigure.Enabled = true;
      }
      #endregion

      #region Event Handlers

      private void enableWebEmail_CheckedChanged(object sender, EventArgs e)
      {
         // Starts from zero and sets both bits from the checkboxes, so the whole word is rewritten
         // and any other bits in it are sent as zero.
         BitVector32 settings = new BitVector32();
         settings[ENABLE_WEB_MASK]= this.chkEnableWeb.Checked;
         settings[ENABLE_EMAIL_MASK]= this.chkEnableEmail.Checked;
         this.ChangeModelData(enableWebEmail, settings.Data);
      }

      private void emailSetting_CheckedChanged(object sender, EventArgs e)
      {
         // Rebuilt from all four checkboxes whichever one changed, so bits above 8 always go out
         // cleared.
         BitVector32 emailSettings = new BitVector32();
         emailSettings[FAULT_MASK] = this.chkFault.Checked;
         emailSettings[WARNING_MASK] = this.chkWarning.Checked;
         emailSettings[EVENT_MASK] = this.chkEvent.Checked;
         emailSettings[CARD_MASK] = this.chkCard.Checked;
         this.ChangeModelData(emailSetting, emailSettings.Data);
      }
      #endregion

   }
}
