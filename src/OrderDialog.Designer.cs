using Nevron.UI.WinForm.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class OrderDialog : NForm
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderDialog));
        this.timerLimitRateUpdate = new System.Windows.Forms.Timer(this.components);
        this.Label1 = new System.Windows.Forms.Label();
        this.Label2 = new System.Windows.Forms.Label();
        this.Label3 = new System.Windows.Forms.Label();
        this.Label4 = new System.Windows.Forms.Label();
        this.Label9 = new System.Windows.Forms.Label();
        this.Label8 = new System.Windows.Forms.Label();
        this.Label5 = new System.Windows.Forms.Label();
        this.Label6 = new System.Windows.Forms.Label();
        this.Label7 = new System.Windows.Forms.Label();
        this.Label13 = new System.Windows.Forms.Label();
        this.Label12 = new System.Windows.Forms.Label();
        this.Label11 = new System.Windows.Forms.Label();
        this.TabControl = new Nevron.UI.WinForm.Controls.NTabControl();
        this.TabPage3 = new Nevron.UI.WinForm.Controls.NTabPage();
        this.LimitBoardSell = new System.Windows.Forms.Label();
        this.txtType = new Nevron.UI.WinForm.Controls.NTextBox();
        this.cbSpotSymbol = new Nevron.UI.WinForm.Controls.NComboBox();
        this.numSpotQuantity = new Nevron.UI.WinForm.Controls.NNumericUpDown();
        this.LimitBoardBuy = new System.Windows.Forms.Label();
        this.Label16 = new System.Windows.Forms.Label();
        this.btnSellLimit = new Nevron.UI.WinForm.Controls.NButton();
        this.btnLimitBuy = new Nevron.UI.WinForm.Controls.NButton();
        this.TabPage4 = new Nevron.UI.WinForm.Controls.NTabPage();
        this.listAllRate = new System.Windows.Forms.Label();
        this.Label14 = new System.Windows.Forms.Label();
        this.Label10 = new System.Windows.Forms.Label();
        this.numSpot = new Nevron.UI.WinForm.Controls.NNumericUpDown();
        this.numQuantity = new Nevron.UI.WinForm.Controls.NNumericUpDown();
        this.numTPLimit = new Nevron.UI.WinForm.Controls.NNumericUpDown();
        this.numTP = new Nevron.UI.WinForm.Controls.NNumericUpDown();
        this.numSLLimit = new Nevron.UI.WinForm.Controls.NNumericUpDown();
        this.numSL = new Nevron.UI.WinForm.Controls.NNumericUpDown();
        this.numEntry = new Nevron.UI.WinForm.Controls.NNumericUpDown();
        this.cbType = new Nevron.UI.WinForm.Controls.NComboBox();
        this.cbSymbol = new Nevron.UI.WinForm.Controls.NComboBox();
        this.btnCancel = new Nevron.UI.WinForm.Controls.NButton();
        this.btnOrder = new Nevron.UI.WinForm.Controls.NButton();
        this.TabControl.SuspendLayout();
        this.TabPage3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numSpotQuantity)).BeginInit();
        this.TabPage4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numSpot)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numQuantity)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numTPLimit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numTP)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numSLLimit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numSL)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numEntry)).BeginInit();
        this.SuspendLayout();
        // 
        // timerLimitRateUpdate
        // 
        this.timerLimitRateUpdate.Interval = 1000;
        // 
        // Label1
        // 
        this.Label1.AutoSize = true;
        this.Label1.Location = new System.Drawing.Point(25, 72);
        this.Label1.Name = Localizer.clf(2130034394);
        this.Label1.Size = new System.Drawing.Size(53, 12);
        this.Label1.TabIndex = 23;
        this.Label1.Text = Localizer.clf(2130034389);
        // 
        // Label2
        // 
        this.Label2.AutoSize = true;
        this.Label2.Location = new System.Drawing.Point(25, 27);
        this.Label2.Name = Localizer.clf(2130034234);
        this.Label2.Size = new System.Drawing.Size(53, 12);
        this.Label2.TabIndex = 27;
        this.Label2.Text = Localizer.clf(2130034228);
        // 
        // Label3
        // 
        this.Label3.AutoSize = true;
        this.Label3.Location = new System.Drawing.Point(25, 122);
        this.Label3.Name = Localizer.clf(2130034213);
        this.Label3.Size = new System.Drawing.Size(53, 12);
        this.Label3.TabIndex = 28;
        this.Label3.Text = Localizer.clf(2130034199);
        // 
        // Label4
        // 
        this.Label4.AutoSize = true;
        this.Label4.Location = new System.Drawing.Point(21, 174);
        this.Label4.Name = Localizer.clf(2130034180);
        this.Label4.Size = new System.Drawing.Size(53, 12);
        this.Label4.TabIndex = 30;
        this.Label4.Text = Localizer.clf(2130034294);
        // 
        // Label9
        // 
        this.Label9.AutoSize = true;
        this.Label9.Location = new System.Drawing.Point(145, 223);
        this.Label9.Name = Localizer.clf(2130034267);
        this.Label9.Size = new System.Drawing.Size(11, 12);
        this.Label9.TabIndex = 43;
        this.Label9.Text = Localizer.clf(2130017201);
        // 
        // Label8
        // 
        this.Label8.AutoSize = true;
        this.Label8.Location = new System.Drawing.Point(143, 187);
        this.Label8.Name = Localizer.clf(2130034262);
        this.Label8.Size = new System.Drawing.Size(11, 12);
        this.Label8.TabIndex = 42;
        this.Label8.Text = Localizer.clf(2130017193);
        // 
        // Label5
        // 
        this.Label5.AutoSize = true;
        this.Label5.Location = new System.Drawing.Point(14, 223);
        this.Label5.Name = Localizer.clf(2130033752);
        this.Label5.Size = new System.Drawing.Size(29, 12);
        this.Label5.TabIndex = 38;
        this.Label5.Text = Localizer.clf(2130033739);
        // 
        // Label6
        // 
        this.Label6.AutoSize = true;
        this.Label6.Location = new System.Drawing.Point(16, 147);
        this.Label6.Name = Localizer.clf(2130033703);
        this.Label6.Size = new System.Drawing.Size(29, 12);
        this.Label6.TabIndex = 30;
        this.Label6.Text = Localizer.clf(2130033682);
        // 
        // Label7
        // 
        this.Label7.AutoSize = true;
        this.Label7.Location = new System.Drawing.Point(14, 190);
        this.Label7.Name = Localizer.clf(2130033783);
        this.Label7.Size = new System.Drawing.Size(29, 12);
        this.Label7.TabIndex = 36;
        this.Label7.Text = Localizer.clf(2130033763);
        // 
        // Label13
        // 
        this.Label13.AutoSize = true;
        this.Label13.Location = new System.Drawing.Point(21, 82);
        this.Label13.Name = Localizer.clf(2130033716);
        this.Label13.Size = new System.Drawing.Size(53, 12);
        this.Label13.TabIndex = 28;
        this.Label13.Text = Localizer.clf(2130034199);
        // 
        // Label12
        // 
        this.Label12.AutoSize = true;
        this.Label12.Location = new System.Drawing.Point(20, 16);
        this.Label12.Name = Localizer.clf(2130003068);
        this.Label12.Size = new System.Drawing.Size(53, 12);
        this.Label12.TabIndex = 23;
        this.Label12.Text = Localizer.clf(2130034389);
        // 
        // Label11
        // 
        this.Label11.AutoSize = true;
        this.Label11.Location = new System.Drawing.Point(20, 48);
        this.Label11.Name = Localizer.clf(2130003009);
        this.Label11.Size = new System.Drawing.Size(53, 12);
        this.Label11.TabIndex = 27;
        this.Label11.Text = Localizer.clf(2130034228);
        // 
        // TabControl
        // 
        this.TabControl.Controls.Add(this.TabPage3);
        this.TabControl.Controls.Add(this.TabPage4);
        this.TabControl.Location = new System.Drawing.Point(4, 1);
        this.TabControl.Name = Localizer.clf(2130034241);
        this.TabControl.Padding = new System.Windows.Forms.Padding(4, 29, 4, 4);
        this.TabControl.Selectable = true;
        this.TabControl.SelectedIndex = 0;
        this.TabControl.Size = new System.Drawing.Size(278, 373);
        this.TabControl.TabIndex = 24;
        // 
        // TabPage3
        // 
        this.TabPage3.Controls.Add(this.LimitBoardSell);
        this.TabPage3.Controls.Add(this.txtType);
        this.TabPage3.Controls.Add(this.cbSpotSymbol);
        this.TabPage3.Controls.Add(this.numSpotQuantity);
        this.TabPage3.Controls.Add(this.LimitBoardBuy);
        this.TabPage3.Controls.Add(this.Label16);
        this.TabPage3.Controls.Add(this.btnSellLimit);
        this.TabPage3.Controls.Add(this.btnLimitBuy);
        this.TabPage3.Controls.Add(this.Label1);
        this.TabPage3.Controls.Add(this.Label2);
        this.TabPage3.Controls.Add(this.Label3);
        this.TabPage3.Controls.Add(this.Label4);
        this.TabPage3.Location = new System.Drawing.Point(4, 29);
        this.TabPage3.Name = Localizer.clf(2130033079);
        this.TabPage3.Size = new System.Drawing.Size(270, 340);
        this.TabPage3.TabIndex = 0;
        this.TabPage3.Text = Localizer.clf(2130033063);
        // 
        // LimitBoardSell
        // 
        this.LimitBoardSell.AutoSize = true;
        this.LimitBoardSell.Font = new System.Drawing.Font(Localizer.clf(2129986485), 12F, System.Drawing.FontStyle.Bold);
        this.LimitBoardSell.Location = new System.Drawing.Point(81, 172);
        this.LimitBoardSell.Name = Localizer.clf(2129992354);
        this.LimitBoardSell.Size = new System.Drawing.Size(64, 19);
        this.LimitBoardSell.TabIndex = 41;
        this.LimitBoardSell.Text = Localizer.clf(2130033040);
        // 
        // txtType
        // 
        this.txtType.Location = new System.Drawing.Point(98, 27);
        this.txtType.Name = Localizer.clf(2130033026);
        this.txtType.Size = new System.Drawing.Size(130, 19);
        this.txtType.TabIndex = 52;
        this.txtType.Text = Localizer.clf(2130033063);
        // 
        // cbSpotSymbol
        // 
        this.cbSpotSymbol.Location = new System.Drawing.Point(98, 68);
        this.cbSpotSymbol.Name = Localizer.clf(2130033139);
        this.cbSpotSymbol.Size = new System.Drawing.Size(130, 22);
        this.cbSpotSymbol.TabIndex = 46;
        this.cbSpotSymbol.Text = Localizer.clf(2130033122);
        // 
        // numSpotQuantity
        // 
        this.numSpotQuantity.DecimalPlaces = 2;
        this.numSpotQuantity.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        this.numSpotQuantity.Location = new System.Drawing.Point(98, 117);
        this.numSpotQuantity.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        this.numSpotQuantity.Name = Localizer.clf(2130033105);
        this.numSpotQuantity.Size = new System.Drawing.Size(130, 20);
        this.numSpotQuantity.TabIndex = 44;
        this.numSpotQuantity.Value = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        // 
        // LimitBoardBuy
        // 
        this.LimitBoardBuy.AutoSize = true;
        this.LimitBoardBuy.Font = new System.Drawing.Font(Localizer.clf(2129986485), 12F, System.Drawing.FontStyle.Bold);
        this.LimitBoardBuy.Location = new System.Drawing.Point(173, 172);
        this.LimitBoardBuy.Name = Localizer.clf(2129992541);
        this.LimitBoardBuy.Size = new System.Drawing.Size(64, 19);
        this.LimitBoardBuy.TabIndex = 43;
        this.LimitBoardBuy.Text = Localizer.clf(2130033040);
        // 
        // Label16
        // 
        this.Label16.AutoSize = true;
        this.Label16.Font = new System.Drawing.Font(Localizer.clf(2129986485), 12F, System.Drawing.FontStyle.Bold);
        this.Label16.Location = new System.Drawing.Point(153, 172);
        this.Label16.Name = Localizer.clf(2130033091);
        this.Label16.Size = new System.Drawing.Size(13, 19);
        this.Label16.TabIndex = 42;
        this.Label16.Text = Localizer.clf(2130032959);
        // 
        // btnSellLimit
        // 
        this.btnSellLimit.BackgroundImage = ImageResources.arz();
        this.btnSellLimit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.btnSellLimit.Location = new System.Drawing.Point(11, 240);
        this.btnSellLimit.Name = Localizer.clf(2130032951);
        this.btnSellLimit.Size = new System.Drawing.Size(112, 30);
        this.btnSellLimit.TabIndex = 40;
        this.btnSellLimit.Text = Localizer.clf(2130032929);
        this.btnSellLimit.UseVisualStyleBackColor = false;
        this.btnSellLimit.Click += new System.EventHandler(this.SellLimitBtn_Click);
        // 
        // btnLimitBuy
        // 
        this.btnLimitBuy.Location = new System.Drawing.Point(130, 240);
        this.btnLimitBuy.Name = Localizer.clf(2130032926);
        this.btnLimitBuy.Size = new System.Drawing.Size(112, 30);
        this.btnLimitBuy.TabIndex = 39;
        this.btnLimitBuy.Text = Localizer.clf(2130032905);
        this.btnLimitBuy.UseVisualStyleBackColor = false;
        this.btnLimitBuy.Click += new System.EventHandler(this.LimitBuyBtn_Click);
        // 
        // TabPage4
        // 
        this.TabPage4.Controls.Add(this.listAllRate);
        this.TabPage4.Controls.Add(this.Label14);
        this.TabPage4.Controls.Add(this.Label10);
        this.TabPage4.Controls.Add(this.numSpot);
        this.TabPage4.Controls.Add(this.numQuantity);
        this.TabPage4.Controls.Add(this.numTPLimit);
        this.TabPage4.Controls.Add(this.numTP);
        this.TabPage4.Controls.Add(this.numSLLimit);
        this.TabPage4.Controls.Add(this.numSL);
        this.TabPage4.Controls.Add(this.numEntry);
        this.TabPage4.Controls.Add(this.cbType);
        this.TabPage4.Controls.Add(this.cbSymbol);
        this.TabPage4.Controls.Add(this.btnCancel);
        this.TabPage4.Controls.Add(this.btnOrder);
        this.TabPage4.Controls.Add(this.Label11);
        this.TabPage4.Controls.Add(this.Label7);
        this.TabPage4.Controls.Add(this.Label8);
        this.TabPage4.Controls.Add(this.Label13);
        this.TabPage4.Controls.Add(this.Label6);
        this.TabPage4.Controls.Add(this.Label12);
        this.TabPage4.Controls.Add(this.Label9);
        this.TabPage4.Controls.Add(this.Label5);
        this.TabPage4.Location = new System.Drawing.Point(4, 29);
        this.TabPage4.Name = Localizer.clf(2130032902);
        this.TabPage4.Size = new System.Drawing.Size(270, 340);
        this.TabPage4.TabIndex = 1;
        this.TabPage4.Text = Localizer.clf(2130033015);
        // 
        // listAllRate
        // 
        this.listAllRate.AutoSize = true;
        this.listAllRate.Font = new System.Drawing.Font(Localizer.clf(2129986485), 12F, System.Drawing.FontStyle.Bold);
        this.listAllRate.Location = new System.Drawing.Point(90, 111);
        this.listAllRate.Name = Localizer.clf(2130032992);
        this.listAllRate.Size = new System.Drawing.Size(47, 19);
        this.listAllRate.TabIndex = 72;
        this.listAllRate.Text = Localizer.clf(2130032977);
        // 
        // Label14
        // 
        this.Label14.AutoSize = true;
        this.Label14.Location = new System.Drawing.Point(21, 114);
        this.Label14.Name = Localizer.clf(2130032973);
        this.Label14.Size = new System.Drawing.Size(53, 12);
        this.Label14.TabIndex = 71;
        this.Label14.Text = Localizer.clf(2130034294);
        // 
        // Label10
        // 
        this.Label10.AutoSize = true;
        this.Label10.Location = new System.Drawing.Point(145, 148);
        this.Label10.Name = Localizer.clf(2130032831);
        this.Label10.Size = new System.Drawing.Size(11, 12);
        this.Label10.TabIndex = 70;
        this.Label10.Text = Localizer.clf(2130017201);
        // 
        // numSpot
        // 
        this.numSpot.DecimalPlaces = 2;
        this.numSpot.Increment = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.numSpot.Location = new System.Drawing.Point(161, 144);
        this.numSpot.Maximum = new decimal(new int[] {
        50000,
        0,
        0,
        0});
        this.numSpot.Minimum = new decimal(new int[] {
        9999,
        0,
        0,
        -2147483648});
        this.numSpot.Name = Localizer.clf(2130032810);
        this.numSpot.Size = new System.Drawing.Size(84, 20);
        this.numSpot.TabIndex = 69;
        // 
        // numQuantity
        // 
        this.numQuantity.DecimalPlaces = 2;
        this.numQuantity.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        this.numQuantity.Location = new System.Drawing.Point(106, 78);
        this.numQuantity.Maximum = new decimal(new int[] {
        99999,
        0,
        0,
        0});
        this.numQuantity.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        this.numQuantity.Name = Localizer.clf(2129992048);
        this.numQuantity.Size = new System.Drawing.Size(131, 20);
        this.numQuantity.TabIndex = 66;
        this.numQuantity.Value = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        // 
        // numTPLimit
        // 
        this.numTPLimit.DecimalPlaces = 2;
        this.numTPLimit.Increment = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.numTPLimit.Location = new System.Drawing.Point(160, 221);
        this.numTPLimit.Maximum = new decimal(new int[] {
        50000,
        0,
        0,
        0});
        this.numTPLimit.Minimum = new decimal(new int[] {
        9999,
        0,
        0,
        -2147483648});
        this.numTPLimit.Name = Localizer.clf(2130034654);
        this.numTPLimit.Size = new System.Drawing.Size(84, 20);
        this.numTPLimit.TabIndex = 63;
        // 
        // numTP
        // 
        this.numTP.DecimalPlaces = 2;
        this.numTP.Location = new System.Drawing.Point(56, 221);
        this.numTP.Maximum = new decimal(new int[] {
        50000,
        0,
        0,
        0});
        this.numTP.Minimum = new decimal(new int[] {
        9999,
        0,
        0,
        -2147483648});
        this.numTP.Name = Localizer.clf(2130034658);
        this.numTP.Size = new System.Drawing.Size(81, 20);
        this.numTP.TabIndex = 62;
        // 
        // numSLLimit
        // 
        this.numSLLimit.DecimalPlaces = 2;
        this.numSLLimit.Increment = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.numSLLimit.Location = new System.Drawing.Point(160, 183);
        this.numSLLimit.Maximum = new decimal(new int[] {
        50000,
        0,
        0,
        0});
        this.numSLLimit.Minimum = new decimal(new int[] {
        9999,
        0,
        0,
        -2147483648});
        this.numSLLimit.Name = Localizer.clf(2130034679);
        this.numSLLimit.Size = new System.Drawing.Size(86, 20);
        this.numSLLimit.TabIndex = 61;
        // 
        // numSL
        // 
        this.numSL.DecimalPlaces = 2;
        this.numSL.Location = new System.Drawing.Point(56, 182);
        this.numSL.Maximum = new decimal(new int[] {
        50000,
        0,
        0,
        0});
        this.numSL.Minimum = new decimal(new int[] {
        9999,
        0,
        0,
        -2147483648});
        this.numSL.Name = Localizer.clf(2130034683);
        this.numSL.Size = new System.Drawing.Size(80, 20);
        this.numSL.TabIndex = 60;
        // 
        // numEntry
        // 
        this.numEntry.DecimalPlaces = 2;
        this.numEntry.Location = new System.Drawing.Point(56, 144);
        this.numEntry.Maximum = new decimal(new int[] {
        50000,
        0,
        0,
        0});
        this.numEntry.Minimum = new decimal(new int[] {
        9999,
        0,
        0,
        -2147483648});
        this.numEntry.Name = Localizer.clf(2129991448);
        this.numEntry.Size = new System.Drawing.Size(77, 20);
        this.numEntry.TabIndex = 59;
        this.numEntry.ValueChanged += new System.EventHandler(this.numEntry_ValueChanged);
        // 
        // cbType
        // 
        this.cbType.Items.AddRange(new object[] {
        new Nevron.UI.WinForm.Controls.NListBoxItem(Localizer.clf(BuyLimitText), -1, false, 0, new System.Drawing.Size(0, 0)),
        new Nevron.UI.WinForm.Controls.NListBoxItem(Localizer.clf(SellLimitText), -1, false, 0, new System.Drawing.Size(0, 0)),
        new Nevron.UI.WinForm.Controls.NListBoxItem(Localizer.clf(BuyStopText), -1, false, 0, new System.Drawing.Size(0, 0)),
        new Nevron.UI.WinForm.Controls.NListBoxItem(Localizer.clf(SellStopText), -1, false, 0, new System.Drawing.Size(0, 0))});
        this.cbType.Location = new System.Drawing.Point(106, 43);
        this.cbType.Name = Localizer.clf(2130032805);
        this.cbType.Size = new System.Drawing.Size(131, 22);
        this.cbType.TabIndex = 53;
        this.cbType.Text = Localizer.clf(2130033122);
        this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
        // 
        // cbSymbol
        // 
        this.cbSymbol.Location = new System.Drawing.Point(106, 12);
        this.cbSymbol.Name = Localizer.clf(2130032789);
        this.cbSymbol.Size = new System.Drawing.Size(131, 22);
        this.cbSymbol.TabIndex = 53;
        this.cbSymbol.Text = Localizer.clf(2130033122);
        this.cbSymbol.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
        // 
        // btnCancel
        // 
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Location = new System.Drawing.Point(142, 291);
        this.btnCancel.Name = Localizer.clf(2130032773);
        this.btnCancel.Size = new System.Drawing.Size(75, 23);
        this.btnCancel.TabIndex = 47;
        this.btnCancel.Text = Localizer.clf(2130034606);
        this.btnCancel.UseVisualStyleBackColor = false;
        // 
        // btnOrder
        // 
        this.btnOrder.Location = new System.Drawing.Point(48, 291);
        this.btnOrder.Name = Localizer.clf(2130032875);
        this.btnOrder.Size = new System.Drawing.Size(75, 23);
        this.btnOrder.TabIndex = 46;
        this.btnOrder.Text = Localizer.clf(2130001163);
        this.btnOrder.UseVisualStyleBackColor = false;
        this.btnOrder.Click += new System.EventHandler(this.OrderBtn_Click);
        // 
        // OrderDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(297, 383);
        this.Controls.Add(this.TabControl);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(Localizer.clf(2130001152))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = Localizer.clf(2130032870);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = Localizer.clf(2130032842);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OrderDialog_FormClosing);
        this.Load += new System.EventHandler(this.OrderDialog_Load);
        this.TabControl.ResumeLayout(false);
        this.TabPage3.ResumeLayout(false);
        this.TabPage3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numSpotQuantity)).EndInit();
        this.TabPage4.ResumeLayout(false);
        this.TabPage4.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numSpot)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numQuantity)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numTPLimit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numTP)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numSLLimit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numSL)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numEntry)).EndInit();
        this.ResumeLayout(false);

    }

    private Timer timerLimitRateUpdate;
    private Label Label1;
    private Label Label2;
    private Label Label3;
    private Label Label4;
    private Label Label9;
    private Label Label8;
    private Label Label5;
    private Label Label6;
    private Label Label7;
    private Label Label11;
    private Label Label12;
    private Label Label13;
    public NTabControl TabControl;
    private NTabPage TabPage3;
    private NTabPage TabPage4;
    private NButton btnCancel;
    private NButton btnOrder;
    private NButton btnSellLimit;
    private NButton btnLimitBuy;
    private Label LimitBoardBuy;
    private Label Label16;
    private Label LimitBoardSell;
    private NNumericUpDown numSpotQuantity;
    private NComboBox cbSpotSymbol;
    private NNumericUpDown numTPLimit;
    private NNumericUpDown numTP;
    private NNumericUpDown numSLLimit;
    private NNumericUpDown numSL;
    private NNumericUpDown numEntry;
    private NComboBox cbSymbol;
    private NTextBox txtType;
    private NNumericUpDown numQuantity;
    private NNumericUpDown numSpot;
    private Label Label10;
    private NComboBox cbType;
    private Label listAllRate;
    private Label Label14;
}
