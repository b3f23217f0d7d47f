/*
 * Base window for the application's forms: it sets up Escape-to-close, a tray icon whose menu
 * restores or closes the window, and the taskbar and tray behaviour on minimise. Its main job is
 * to pass packets from the shared Variable.udpSocket to subclasses. BaseInit opens the database,
 * loads the default language id and subscribes DataArrival to the socket. DataArrival then runs
 * the virtual _OnDataArrival on the form's UI thread, and FormClosed removes the subscription
 * again. Subclasses must call BaseInit before they receive any packet or any text localised by
 * ShowMessage.
 */
using System;
using System.Windows.Forms;

namespace Watch_Dog
{
    public partial class BaseForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared scratch buffer for query text: BaseInit, ShowMessage and the subclasses all
        /// overwrite it before each query, so it holds only the most recent statement.
        /// </summary>
        protected string sql = string.Empty;

        /// <summary>
        /// Matches the socket event signature so that Invoke can forward the six received values
        /// unchanged to _OnDataArrival.
        /// </summary>
        private delegate void OnDataArrival(byte subnetID, byte deviceID, ushort deviceType, ushort operateCode, int lenOfAddtional, byte[] addtional);

        public BaseForm()
        {
            // Handlers are attached only after InitializeComponent, because nyiApplication and the
            // menu items are null until it creates them.
            InitializeComponent();

            this.KeyDown += new KeyEventHandler(BaseForm_KeyDown);
            this.Resize += new EventHandler(BaseForm_Resize);
            this.FormClosed += new FormClosedEventHandler(BaseForm_FormClosed);
            this.nyiApplication.MouseClick += new MouseEventHandler(nyiApplication_MouseClick);
            this.tsmShowMainWindow.Click += new EventHandler(tsmShowMainWindow_Click);
            this.tsmExitSystem.Click += new EventHandler(tsmExitSystem_Click);
        }

        /// <summary>
        /// Virtual so subclasses can add key combinations. BaseForm_Language sets KeyPreview, so
        /// there it fires even while a child control has focus.
        /// </summary>
        protected virtual void BaseForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        
        /// <summary>
        /// Invoke needs a window handle, so packets that arrive before the handle exists, or after
        /// it is gone, are dropped. Any exception from Invoke or from the override is swallowed, so
        /// it never reaches the socket's event raiser.
        /// </summary>
        private void DataArrival(byte subnetID, byte deviceID, ushort deviceType, ushort operateCode, int lenOfAddtional, byte[] addtional)
        {
            try
            {
                if (this.IsHandleCreated)
                {
                    object[] args = new object[6];
                    args[0] = subnetID;
                    args[1] = deviceID;
                    args[2] = deviceType;
                    args[3] = operateCode;
                    args[4] = lenOfAddtional;
                    args[5] = addtional;
                    this.Invoke(new OnDataArrival(_OnDataArrival), args);
                }
                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Empty hook. Overrides run on the form's UI thread through Invoke, so they may touch
        /// controls directly.
        /// </summary>
        protected virtual void _OnDataArrival(byte subnetID, byte deviceID, ushort deviceType, ushort operateCode, int lenOfAddtional, byte[] addtional)
        {
        }

        /// <summary>
        /// Order matters: the database must be open before the language query, and the socket is
        /// started before the handler is attached. Each call adds one more subscription, so calling
        /// it twice delivers every packet twice.
        /// </summary>
        protected virtual void BaseInit()
        {
            if (!DB.isOpen)
            {
                DB.Open(DB.ConnectType.ct_OLE);
            }

            sql = "SELECT fID FROM t_Language WHERE fDefault = True";
            // The fID of the row flagged fDefault becomes Variable.language, which every later
            // localisation query filters on.
            Variable.language = DB.ExecuteInt(sql, DB.ConnectType.ct_OLE);

            if (!Variable.udpSocket.isStarted)
            {
                Variable.udpSocket.Start();
            }
            Variable.udpSocket.DataArrival += new UDPSocket.DataArrivalEventHandler(DataArrival);
        }

        /// <summary>
        /// Both codes are looked up in t_Language_Message for the current language. Quotes are
        /// doubled so a code containing an apostrophe stays inside the SQL literal, and a null code
        /// counts as an empty one.
        /// </summary>
        protected void ShowMessage(string titleCode, string messageCode, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            sql = "SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + Variable.language +
                " AND fMessageCode = '" + (titleCode ?? "").Replace("'", "''") + "'";
            string title = DB.ExecuteString(sql, DB.ConnectType.ct_OLE);

            sql = "SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + Variable.language +
                " AND fMessageCode = '" + (messageCode ?? "").Replace("'", "''") + "'";
            string message = DB.ExecuteString(sql, DB.ConnectType.ct_OLE);

            MessageBox.Show(message, title, buttons, icon);
        }

        private void BaseForm_Resize(object sender, EventArgs e)
        {
            // Restoring puts the form back on the taskbar. Minimising removes it and shows a
            // two-second tray balloon, leaving the tray icon as the only way back.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.ShowInTaskbar = true;
            }
            else if (this.WindowState == FormWindowState.Minimized)
            {
                this.ShowInTaskbar = false;
                nyiApplication.ShowBalloonTip(2000, "Information", "  Left Click:Show Main Window\r\n  Right Click:Show System Menu", ToolTipIcon.Info);
            }
        }

        private void nyiApplication_MouseClick(object sender, MouseEventArgs e)
        {
            // Only left clicks are handled here. A right click opens cmsSystemMenu on its own,
            // because the designer assigns it as the icon's ContextMenuStrip.
            if (e.Button == MouseButtons.Left)
            {
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.WindowState = FormWindowState.Normal;
                    this.Activate();
                }
                else
                {
                    this.Activate();
                }
            }
        }

        private void tsmShowMainWindow_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                // Unlike the tray-icon click, restoring through this item does not also call
                // Activate.
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                this.Activate();
            }
        }

        private void tsmExitSystem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate instance still removes the earlier one, because delegates compare
            // equal by target and method.
            Variable.udpSocket.DataArrival -= new UDPSocket.DataArrivalEventHandler(DataArrival);
        }
    }
}
