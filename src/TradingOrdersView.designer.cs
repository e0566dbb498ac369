partial class TradingOrdersView
{
    /// <summary> 
    /// Gerekli tasarımcı değişkeni.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private readonly GALNOTIA.modulusfe.platform.Service svc = new GALNOTIA.modulusfe.platform.Service();
    private readonly System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");
    private readonly System.Random rnd = new System.Random();
    int selectedid = 0;

    /// <summary> 
    /// Kullanılan tüm kaynakları temizleyin.
    /// </summary>
    /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Bileşen Tasarımcısı üretimli kod

    /// <summary> 
    /// Tasarımcı desteği için gerekli metot - bu metodun 
    /// içeriğini kod düzenleyici ile değiştirmeyin.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
        this.MainPanel = new Nevron.UI.WinForm.Controls.NUIPanel();
        this.HeaderGrouper = new Nevron.UI.WinForm.Controls.NGrouper();
        this.OrderGrid = new OrderGridView();
        this.col_orderkey = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_ticketid = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_lastupdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_buysell = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_stop_limit_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_filledquantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_remainingquantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_tp = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_sl = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_assetbody = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_assettype = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_profitrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.GridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.ChartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.contextMenuCancelOrder = new System.Windows.Forms.ToolStripMenuItem();
        this.contextMenuIsStopOut = new System.Windows.Forms.ToolStripMenuItem();
        this.isTakeProfitClickToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.isStopLossClickToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.EditOrderButton = new Nevron.UI.WinForm.Controls.NButton();
        this.CancelAllButton = new Nevron.UI.WinForm.Controls.NButton();
        this.StopLimitButton = new Nevron.UI.WinForm.Controls.NButton();
        this.CancelOrderButton = new Nevron.UI.WinForm.Controls.NButton();
        this.CommandContextMenu = new Nevron.UI.WinForm.Controls.NContextMenu();
        this.ContextMenuCommand = new Nevron.UI.WinForm.Controls.NCommand();
        this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
        this.MainPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.HeaderGrouper)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.OrderGrid)).BeginInit();
        this.GridContextMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelTop
        // 
        this.MainPanel.Controls.Add(this.HeaderGrouper);
        this.MainPanel.Controls.Add(this.OrderGrid);
        this.MainPanel.Controls.Add(this.EditOrderButton);
        this.MainPanel.Controls.Add(this.CancelAllButton);
        this.MainPanel.Controls.Add(this.StopLimitButton);
        this.MainPanel.Controls.Add(this.CancelOrderButton);
        this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.MainPanel.FillInfo.FillStyle = Nevron.UI.WinForm.Controls.FillStyle.Colors;
        this.MainPanel.Location = new System.Drawing.Point(0, 0);
        this.MainPanel.Name = "panelTop";
        this.MainPanel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
        this.MainPanel.Size = new System.Drawing.Size(1157, 180);
        this.MainPanel.TabIndex = 2;
        this.MainPanel.Text = "nuiPanel1";
        // 
        // ngrouper1
        // 
        this.HeaderGrouper.FooterItem.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.HeaderGrouper.FooterItem.Text = "";
        this.HeaderGrouper.HeaderItem.Text = "Profits";
        this.HeaderGrouper.Location = new System.Drawing.Point(514, 80);
        this.HeaderGrouper.Name = "ngrouper1";
        this.HeaderGrouper.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
        this.HeaderGrouper.Size = new System.Drawing.Size(615, 46);
        this.HeaderGrouper.TabIndex = 63;
        this.HeaderGrouper.Text = "Profits";
        this.HeaderGrouper.Visible = false;
        // 
        // orders_datagrid
        // 
        this.OrderGrid.AllowUserToAddRows = false;
        this.OrderGrid.AllowUserToDeleteRows = false;
        this.OrderGrid.AllowUserToResizeColumns = false;
        this.OrderGrid.AllowUserToResizeRows = false;
        this.OrderGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.OrderGrid.BackgroundColor = System.Drawing.Color.Black;
        this.OrderGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle4.BackColor = System.Drawing.Color.Black;
        dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.OrderGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
        this.OrderGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.col_orderkey,
        this.col_status,
        this.col_ticketid,
        this.col_lastupdate,
        this.col_symbol,
        this.col_buysell,
        this.col_quantity,
        this.col_price,
        this.col_stop_limit_price,
        this.col_filledquantity,
        this.col_remainingquantity,
        this.col_tp,
        this.col_sl,
        this.col_assetbody,
        this.col_assettype,
        this.col_profit,
        this.col_profitrate});
        this.OrderGrid.ContextMenuStrip = this.GridContextMenu;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ButtonShadow;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.OrderGrid.DefaultCellStyle = dataGridViewCellStyle2;
        this.OrderGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.OrderGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
        this.OrderGrid.EnableHeadersVisualStyles = false;
        this.OrderGrid.GridColor = System.Drawing.SystemColors.ControlDarkDark;
        this.OrderGrid.Location = new System.Drawing.Point(0, 0);
        this.OrderGrid.MultiSelect = false;
        this.OrderGrid.Name = "orders_datagrid";
        this.OrderGrid.ReadOnly = true;
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.ButtonShadow;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.OrderGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        this.OrderGrid.RowHeadersVisible = false;
        this.OrderGrid.RowHeadersWidth = 4;
        this.OrderGrid.RowTemplate.Height = 23;
        this.OrderGrid.RowTemplate.ReadOnly = true;
        this.OrderGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.OrderGrid.Size = new System.Drawing.Size(1155, 178);
        this.OrderGrid.TabIndex = 30;
        this.OrderGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.orders_datagrid_CellClick);
        this.OrderGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.orders_datagrid_CellContentClick);
        this.OrderGrid.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrders_CellContentDoubleClick);
        this.OrderGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.orders_datagrid_CellDoubleClick);
        this.OrderGrid.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.orders_datagrid_RowStateChanged);
        this.OrderGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvOrders_MouseUp);
        // 
        // col_orderkey
        // 
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.col_orderkey.DefaultCellStyle = dataGridViewCellStyle5;
        this.col_orderkey.HeaderText = "SYMBOL";
        this.col_orderkey.Name = "col_orderkey";
        this.col_orderkey.ReadOnly = true;
        // 
        // col_status
        // 
        this.col_status.HeaderText = "col_status";
        this.col_status.Name = "col_status";
        this.col_status.ReadOnly = true;
        this.col_status.Visible = false;
        // 
        // col_ticketid
        // 
        this.col_ticketid.HeaderText = "col_ticketid";
        this.col_ticketid.Name = "col_ticketid";
        this.col_ticketid.ReadOnly = true;
        this.col_ticketid.Visible = false;
        // 
        // col_lastupdate
        // 
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.col_lastupdate.DefaultCellStyle = dataGridViewCellStyle6;
        this.col_lastupdate.HeaderText = "LAST UPDATE TIME";
        this.col_lastupdate.Name = "col_lastupdate";
        this.col_lastupdate.ReadOnly = true;
        // 
        // col_symbol
        // 
        dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.col_symbol.DefaultCellStyle = dataGridViewCellStyle7;
        this.col_symbol.HeaderText = "ORDER TYPE";
        this.col_symbol.Name = "col_symbol";
        this.col_symbol.ReadOnly = true;
        this.col_symbol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // col_buysell
        // 
        dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.col_buysell.DefaultCellStyle = dataGridViewCellStyle8;
        this.col_buysell.HeaderText = "ORDER SIDE";
        this.col_buysell.Name = "col_buysell";
        this.col_buysell.ReadOnly = true;
        // 
        // col_quantity
        // 
        dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.col_quantity.DefaultCellStyle = dataGridViewCellStyle9;
        this.col_quantity.HeaderText = "QUANTITY";
        this.col_quantity.Name = "col_quantity";
        this.col_quantity.ReadOnly = true;
        // 
        // col_price
        // 
        dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.col_price.DefaultCellStyle = dataGridViewCellStyle10;
        this.col_price.HeaderText = "ORDER PRICE";
        this.col_price.Name = "col_price";
        this.col_price.ReadOnly = true;
        // 
        // col_stop_limit_price
        // 
        dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.col_stop_limit_price.DefaultCellStyle = dataGridViewCellStyle11;
        this.col_stop_limit_price.HeaderText = "STOP LIMIT PRICE";
        this.col_stop_limit_price.Name = "col_stop_limit_price";
        this.col_stop_limit_price.ReadOnly = true;
        // 
        // col_filledquantity
        // 
        dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.col_filledquantity.DefaultCellStyle = dataGridViewCellStyle12;
        this.col_filledquantity.HeaderText = "FILLED QUANTITY";
        this.col_filledquantity.Name = "col_filledquantity";
        this.col_filledquantity.ReadOnly = true;
        // 
        // col_remainingquantity
        // 
        dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.col_remainingquantity.DefaultCellStyle = dataGridViewCellStyle13;
        this.col_remainingquantity.HeaderText = "REMAINING QUANTITY";
        this.col_remainingquantity.Name = "col_remainingquantity";
        this.col_remainingquantity.ReadOnly = true;
        // 
        // col_tp
        // 
        dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.col_tp.DefaultCellStyle = dataGridViewCellStyle14;
        this.col_tp.HeaderText = "TP";
        this.col_tp.Name = "col_tp";
        this.col_tp.ReadOnly = true;
        // 
        // col_sl
        // 
        dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.col_sl.DefaultCellStyle = dataGridViewCellStyle15;
        this.col_sl.HeaderText = "SL";
        this.col_sl.Name = "col_sl";
        this.col_sl.ReadOnly = true;
        // 
        // col_assetbody
        // 
        dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.col_assetbody.DefaultCellStyle = dataGridViewCellStyle16;
        this.col_assetbody.HeaderText = "AssetBody";
        this.col_assetbody.Name = "col_assetbody";
        this.col_assetbody.ReadOnly = true;
        this.col_assetbody.Visible = false;
        // 
        // col_assettype
        // 
        dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.col_assettype.DefaultCellStyle = dataGridViewCellStyle17;
        this.col_assettype.HeaderText = "AssetType";
        this.col_assettype.Name = "col_assettype";
        this.col_assettype.ReadOnly = true;
        // 
        // col_profit
        // 
        this.col_profit.HeaderText = "PROFIT";
        this.col_profit.Name = "col_profit";
        this.col_profit.ReadOnly = true;
        // 
        // col_profitrate
        // 
        this.col_profitrate.HeaderText = "PROFIT RATE";
        this.col_profitrate.Name = "col_profitrate";
        this.col_profitrate.ReadOnly = true;
        // 
        // contextmenu
        // 
        this.GridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.ChartMenuItem,
        this.contextMenuCancelOrder,
        this.contextMenuIsStopOut,
        this.isTakeProfitClickToolStripMenuItem,
        this.isStopLossClickToolStripMenuItem});
        this.GridContextMenu.Name = "contextmenu";
        this.GridContextMenu.Size = new System.Drawing.Size(153, 136);
        // 
        // contextMenuEditOrder
        // 
        this.ChartMenuItem.Name = "contextMenuEditOrder";
        this.ChartMenuItem.Size = new System.Drawing.Size(152, 22);
        this.ChartMenuItem.Text = "Edit Order";
        this.ChartMenuItem.Click += new System.EventHandler(this.contextMenuEditOrder_Click);
        // 
        // contextMenuCancelOrder
        // 
        this.contextMenuCancelOrder.Name = "contextMenuCancelOrder";
        this.contextMenuCancelOrder.Size = new System.Drawing.Size(152, 22);
        this.contextMenuCancelOrder.Text = "Cancel Order";
        this.contextMenuCancelOrder.Click += new System.EventHandler(this.contextMenuCancelOrder_Click);
        // 
        // contextMenuIsStopOut
        // 
        this.contextMenuIsStopOut.Name = "contextMenuIsStopOut";
        this.contextMenuIsStopOut.Size = new System.Drawing.Size(152, 22);
        this.contextMenuIsStopOut.Text = "Is Stop Out";
        this.contextMenuIsStopOut.Click += new System.EventHandler(this.contextMenuIsClosed_Click);
        // 
        // isTakeProfitClickToolStripMenuItem
        // 
        this.isTakeProfitClickToolStripMenuItem.Name = "isTakeProfitClickToolStripMenuItem";
        this.isTakeProfitClickToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.isTakeProfitClickToolStripMenuItem.Text = "Is Take Profit Click";
        this.isTakeProfitClickToolStripMenuItem.Click += new System.EventHandler(this.isTakeProfitClickToolStripMenuItem_Click);
        // 
        // isStopLossClickToolStripMenuItem
        // 
        this.isStopLossClickToolStripMenuItem.Name = "isStopLossClickToolStripMenuItem";
        this.isStopLossClickToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.isStopLossClickToolStripMenuItem.Text = "Is Stop Loss Click";
        this.isStopLossClickToolStripMenuItem.Click += new System.EventHandler(this.isStopLossClickToolStripMenuItem_Click);
        // 
        // btnEditOrder
        // 
        this.EditOrderButton.Location = new System.Drawing.Point(-1, 112);
        this.EditOrderButton.Name = "btnEditOrder";
        this.EditOrderButton.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
        this.EditOrderButton.Size = new System.Drawing.Size(80, 25);
        this.EditOrderButton.TabIndex = 65;
        this.EditOrderButton.Text = "Edit Order";
        this.EditOrderButton.UseVisualStyleBackColor = false;
        this.EditOrderButton.Visible = false;
        this.EditOrderButton.Click += new System.EventHandler(this.btnEditOrder_Click);
        // 
        // btnCancelAll
        // 
        this.CancelAllButton.Location = new System.Drawing.Point(115, 139);
        this.CancelAllButton.Name = "btnCancelAll";
        this.CancelAllButton.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
        this.CancelAllButton.Size = new System.Drawing.Size(80, 25);
        this.CancelAllButton.TabIndex = 66;
        this.CancelAllButton.Text = "Cancel All";
        this.CancelAllButton.UseVisualStyleBackColor = false;
        this.CancelAllButton.Visible = false;
        this.CancelAllButton.Click += new System.EventHandler(this.btnCancelAll_Click);
        // 
        // btnCancelOrder
        // 
        this.CancelOrderButton.Location = new System.Drawing.Point(235, 139);
        this.CancelOrderButton.Name = "btnCancelOrder";
        this.CancelOrderButton.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
        this.CancelOrderButton.Size = new System.Drawing.Size(80, 25);
        this.CancelOrderButton.TabIndex = 67;
        this.CancelOrderButton.Text = "Cancel Order";
        this.CancelOrderButton.UseVisualStyleBackColor = false;
        this.CancelOrderButton.Visible = false;
        this.CancelOrderButton.Click += new System.EventHandler(this.btnCancelOrder_Click);
        // 
        // btnStopLimit
        // 
        this.StopLimitButton.Location = new System.Drawing.Point(345, 149);
        this.StopLimitButton.Name = "btnStopLimit";
        this.StopLimitButton.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Black;
        this.StopLimitButton.Size = new System.Drawing.Size(80, 25);
        this.StopLimitButton.TabIndex = 69;
        this.StopLimitButton.Text = "Stop Limit";
        this.StopLimitButton.UseVisualStyleBackColor = false;
        this.StopLimitButton.Visible = false;
        this.StopLimitButton.Click += new System.EventHandler(this.btnStopLimit_Click);
        // 
        // contextMenu
        // 
        this.CommandContextMenu.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
        this.ContextMenuCommand});
        this.CommandContextMenu.MenuOptions.ColumnOnLeft = false;
        // 
        // command1
        // 
        this.ContextMenuCommand.Properties.Text = "Lock Trading";
        // 
        // MyTimer
        // 
        this.RefreshTimer.Interval = 3000;
        this.RefreshTimer.Tick += new System.EventHandler(this.MyTimer_Tick);
        // 
        // ChartPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.MainPanel);
        this.Name = "ChartPanel";
        this.Size = new System.Drawing.Size(1157, 180);
        this.Resize += new System.EventHandler(this.ChartPanel_Resize);
        this.MainPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.HeaderGrouper)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.OrderGrid)).EndInit();
        this.GridContextMenu.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    internal Nevron.UI.WinForm.Controls.NUIPanel MainPanel;
    internal Nevron.UI.WinForm.Controls.NGrouper HeaderGrouper;
    internal System.Windows.Forms.ContextMenuStrip GridContextMenu;
    internal System.Windows.Forms.ToolStripMenuItem ChartMenuItem;
    internal Nevron.UI.WinForm.Controls.NContextMenu CommandContextMenu;
    internal Nevron.UI.WinForm.Controls.NCommand ContextMenuCommand;
    public System.Windows.Forms.Timer RefreshTimer;
    internal OrderGridView OrderGrid;
    private System.Windows.Forms.ToolStripMenuItem contextMenuCancelOrder;
    private System.Windows.Forms.ToolStripMenuItem contextMenuIsStopOut;
    internal Nevron.UI.WinForm.Controls.NButton CancelOrderButton;
    internal Nevron.UI.WinForm.Controls.NButton CancelAllButton;
    internal Nevron.UI.WinForm.Controls.NButton EditOrderButton;
    internal Nevron.UI.WinForm.Controls.NButton StopLimitButton;
    private System.Windows.Forms.ToolStripMenuItem isTakeProfitClickToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem isStopLossClickToolStripMenuItem;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_orderkey;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_status;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_ticketid;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_lastupdate;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_symbol;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_buysell;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_quantity;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_price;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_stop_limit_price;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_filledquantity;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_remainingquantity;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_tp;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_sl;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_assetbody;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_assettype;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_profit;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_profitrate;
}
