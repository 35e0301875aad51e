namespace RsxOBEthernetIPPanel
{
   partial class RsxOBEthernetIPEmailPanel
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RsxOBEthernetIPEmailPanel));
         this.gbWeb = new System.Windows.Forms.GroupBox();
         this.chkEnableWeb = new System.Windows.Forms.CheckBox();
         this.gbEmail = new System.Windows.Forms.GroupBox();
         this.gbConfigure = new System.Windows.Forms.GroupBox();
         this.iacIPAddress = new IPAddressControlLib.IPAddressControl();
         this.tbEmailAddressVirtual = new System.Windows.Forms.TextBox();
         this.tbEmailAddress = new System.Windows.Forms.TextBox();
         this.lblEmailAddressVirtual = new System.Windows.Forms.Label();
         this.lblEmailAddress = new System.Windows.Forms.Label();
         this.lblIPAddress = new System.Windows.Forms.Label();
         this.chkCard = new System.Windows.Forms.CheckBox();
         this.chkEvent = new System.Windows.Forms.CheckBox();
         this.chkWarning = new System.Windows.Forms.CheckBox();
         this.chkFault = new System.Windows.Forms.CheckBox();
         this.gbEnableEmail = new System.Windows.Forms.GroupBox();
         this.lblEnableEmail = new System.Windows.Forms.Label();
         this.chkEnableEmail = new System.Windows.Forms.CheckBox();
         this.gbWeb.SuspendLayout();
         this.gbEmail.SuspendLayout();
         this.gbConfigure.SuspendLayout();
         this.gbEnableEmail.SuspendLayout();
         this.SuspendLayout();
         // 
         // gbWeb
         // 
         this.gbWeb.Controls.Add(this.chkEnableWeb);
         resources.ApplyResources(this.gbWeb, "gbWeb");
         this.gbWeb.Name = "gbWeb";
         this.gbWeb.TabStop = false;
         // 
         // chkEnableWeb
         // 
         resources.ApplyResources(this.chkEnableWeb, "chkEnableWeb");
         this.chkEnableWeb.Name = "chkEnableWeb";
         this.chkEnableWeb.UseVisualStyleBackColor = true;
         this.chkEnableWeb.CheckedChanged += new System.EventHandler(this.enableWebEmail_CheckedChanged);
         // 
         // gbEmail
         // 
         this.gbEmail.Controls.Add(this.gbConfigure);
         this.gbEmail.Controls.Add(this.gbEnableEmail);
         resources.ApplyResources(this.gbEmail, "gbEmail");
         this.gbEmail.Name = "gbEmail";
         this.gbEmail.TabStop = false;
         // 
         // gbConfigure
         // 
         this.gbConfigure.Controls.Add(this.iacIPAddress);
         this.gbConfigure.Controls.Add(this.tbEmailAddressVirtual);
         this.gbConfigure.Controls.Add(this.tbEmailAddress);
         this.gbConfigure.Controls.Add(this.lblEmailAddressVirtual);
         this.gbConfigure.Controls.Add(this.lblEmailAddress);
         this.gbConfigure.Controls.Add(this.lblIPAddress);
         this.gbConfigure.Controls.Add(this.chkCard);
         this.gbConfigure.Controls.Add(this.chkEvent);
         this.gbConfigure.Controls.Add(this.chkWarning);
         this.gbConfigure.Controls.Add(this.chkFault);
         resources.ApplyResources(this.gbConfigure, "gbConfigure");
         this.gbConfigure.Name = "gbConfigure";
         this.gbConfigure.TabStop = false;
         // 
         // iacIPAddress
         // 
         this.iacIPAddress.AllowInternalTab = false;
         this.iacIPAddress.AutoHeight = true;
         this.iacIPAddress.BackColor = System.Drawing.SystemColors.Window;
         this.iacIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.iacIPAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
         resources.ApplyResources(this.iacIPAddress, "iacIPAddress");
         this.iacIPAddress.MinimumSize = new System.Drawing.Size(87, 20);
         this.iacIPAddress.Name = "iacIPAddress";
         this.iacIPAddress.ReadOnly = false;
         // 
         // tbEmailAddressVirtual
         // 
         resources.ApplyResources(this.tbEmailAddressVirtual, "tbEmailAddressVirtual");
         this.tbEmailAddressVirtual.Name = "tbEmailAddressVirtual";
         // 
         // tbEmailAddress
         // 
         resources.ApplyResources(this.tbEmailAddress, "tbEmailAddress");
         this.tbEmailAddress.Name = "tbEmailAddress";
         // 
         // lblEmailAddressVirtual
         // 
         resources.ApplyResources(this.lblEmailAddressVirtual, "lblEmailAddressVirtual");
         this.lblEmailAddressVirtual.Name = "lblEmailAddressVirtual";
         // 
         // lblEmailAddress
         // 
         resources.ApplyResources(this.lblEmailAddress, "lblEmailAddress");
         this.lblEmailAddress.Name = "lblEmailAddress";
         // 
         // lblIPAddress
         // 
         resources.ApplyResources(this.lblIPAddress, "lblIPAddress");
         this.lblIPAddress.Name = "lblIPAddress";
         // 
         // chkCard
         // 
         resources.ApplyResources(this.chkCard, "chkCard");
         this.chkCard.Name = "chkCard";
         this.chkCard.UseVisualStyleBackColor = true;
         this.chkCard.CheckedChanged += new System.EventHandler(this.emailSetting_CheckedChanged);
         // 
         // chkEvent
         // 
         resources.ApplyResources(this.chkEvent, "chkEvent");
         this.chkEvent.Name = "chkEvent";
         this.chkEvent.UseVisualStyleBackColor = true;
         this.chkEvent.CheckedChanged += new System.EventHandler(this.emailSetting_CheckedChanged);
         // 
         // chkWarning
         // 
         resources.ApplyResources(this.chkWarning, "chkWarning");
         this.chkWarning.Name = "chkWarning";
         this.chkWarning.UseVisualStyleBackColor = true;
         this.chkWarning.CheckedChanged += new System.EventHandler(this.emailSetting_CheckedChanged);
         // 
         // chkFault
         // 
         resources.ApplyResources(this.chkFault, "chkFault");
         this.chkFault.Name = "chkFault";
         this.chkFault.UseVisualStyleBackColor = true;
         this.chkFault.CheckedChanged += new System.EventHandler(this.emailSetting_CheckedChanged);
         // 
         // gbEnableEmail
         // 
         this.gbEnableEmail.Controls.Add(this.lblEnableEmail);
         this.gbEnableEmail.Controls.Add(this.chkEnableEmail);
         resources.ApplyResources(this.gbEnableEmail, "gbEnableEmail");
         this.gbEnableEmail.Name = "gbEnableEmail";
         this.gbEnableEmail.TabStop = false;
         // 
         // lblEnableEmail
         // 
         resources.ApplyResources(this.lblEnableEmail, "lblEnableEmail");
         this.lblEnableEmail.Name = "lblEnableEmail";
         // 
         // chkEnableEmail
         // 
         resources.ApplyResources(this.chkEnableEmail, "chkEnableEmail");
         this.chkEnableEmail.Name = "chkEnableEmail";
         this.chkEnableEmail.UseVisualStyleBackColor = true;
         this.chkEnableEmail.CheckedChanged += new System.EventHandler(this.enableWebEmail_CheckedChanged);
         // 
         // RsxOBEthernetIPEmailPanel
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.gbEmail);
         this.Controls.Add(this.gbWeb);
         this.Name = "RsxOBEthernetIPEmailPanel";
         this.PSBackColor.AttributeName = "";
         this.PSBackColor.AttributeType = "";
         this.PSBackColor.Operation = GUILibraryInterfaces.Common.PropertyModel.OperationValue.NoOperation;
         this.PSVisible.AttributeName = "";
         this.PSVisible.AttributeType = "";
         this.PSVisible.Operation = GUILibraryInterfaces.Common.PropertyModel.OperationValue.NoOperation;
         this.PSWidgetIdentifer.AttributeName = "";
         this.PSWidgetIdentifer.AttributeType = "";
         this.PSWidgetIdentifer.Operation = GUILibraryInterfaces.Common.PropertyModel.OperationValue.NoOperation;
         this.gbWeb.ResumeLayout(false);
         this.gbWeb.PerformLayout();
         this.gbEmail.ResumeLayout(false);
         this.gbConfigure.ResumeLayout(false);
         this.gbConfigure.PerformLayout();
         this.gbEnableEmail.ResumeLayout(false);
         this.gbEnableEmail.PerformLayout();
         this.ResumeLayout(false);

      }

      #endregion
      private System.Windows.Forms.GroupBox gbWeb;
      private System.Windows.Forms.GroupBox gbEmail;
      private System.Windows.Forms.GroupBox gbConfigure;
      private System.Windows.Forms.GroupBox gbEnableEmail;
      private System.Windows.Forms.CheckBox chkEnableWeb;
      private System.Windows.Forms.CheckBox chkCard;
      private System.Windows.Forms.CheckBox chkEvent;
      private System.Windows.Forms.CheckBox chkWarning;
      private System.Windows.Forms.CheckBox chkFault;
      private System.Windows.Forms.CheckBox chkEnableEmail;
      private System.Windows.Forms.TextBox tbEmailAddressVirtual;
      private System.Windows.Forms.TextBox tbEmailAddress;
      private System.Windows.Forms.Label lblEmailAddressVirtual;
      private System.Windows.Forms.Label lblEmailAddress;
      private System.Windows.Forms.Label lblIPAddress;
      private System.Windows.Forms.Label lblEnableEmail;
      private IPAddressControlLib.IPAddressControl iacIPAddress;
      
   }
}
