/*
 * Shows a message inside the window, as a modal message box, and blocks the caller until the user
 * answers. Show puts the text in Messaggio, shows the control, disables the main layout container
 * and sets up the buttons. It then pumps messages in a loop until m_hideRequest is set. Button
 * clicks, touches, keys and the optional auto-close timer each store a MessageBoxResult in
 * m_MsgBoxRes and call Hide. Hide ends the loop, so Show returns that stored result.
 * SetMainLayoutContainer must be called before Show or Hide, since both use the container.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Threading;

using DRAROTEC.Common.Sys;

namespace DRAROTEC.Touch.Windows.Controls.UserControls
{
    /// <summary>
    /// Interaction logic for OurMessageBox.xaml
    /// </summary>
    public partial class OurMessageBox : UserControl
    {
        /// <summary>
        /// The message text, stored as a dependency property so the control's markup can bind to
        /// it; it defaults to an empty string.
        /// </summary>
        public static readonly DependencyProperty MessaggioProperty = DependencyProperty.Register("Messaggio", typeof(string), typeof(OurMessageBox), new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// A single timer is reused by every Show call; its Tick handler is attached once, in the
        /// constructor.
        /// </summary>
        DispatcherTimer m_dTimer = new System.Windows.Threading.DispatcherTimer();
        /// <summary>
        /// Enables auto-closing of messages shown with MessageBoxButton.OK only; it is off by
        /// default.
        /// </summary>
        bool m_bTimerOperazioniAbilitato = false;

        /// <summary>
        /// Show never resets this, so it keeps the last answer; before any answer it is OK.
        /// </summary>
        MessageBoxResult m_MsgBoxRes = MessageBoxResult.OK;
        /// <summary>
        /// Show clears this before waiting, and Hide sets it to end the wait.
        /// </summary>
        private bool m_hideRequest;
        /// <summary>
        /// Disabled while the message is visible so input reaches only this control; Hide enables
        /// it again.
        /// </summary>
        private UIElement m_uiMainLayoutContainer;

        public OurMessageBox()
        {
            InitializeComponent();

            this.Visibility = Visibility.Hidden;
            m_dTimer.Tick += new EventHandler(OnDispatcherTimerTick);
            //definisci routedevent per operazioni attuate tramite codice 
            this.AddHandler(OurCmdButton.CmdBtnClickEvent, new RoutedEventHandler(this.OnCmdBtnClick));
            this.TimerOperazioniAbilitato = false;
        }

        #region Proprieta'

        public string Messaggio
        {
            get { return (string)GetValue(MessaggioProperty); }
            set { SetValue(MessaggioProperty, value); }

        }

        public bool TimerOperazioniAbilitato
        {
            get { return m_bTimerOperazioniAbilitato; }
            set { m_bTimerOperazioniAbilitato = value; }
        }

        #endregion

        
        public void SetMainLayoutContainer(UIElement uiMainLayoutContainer)
        {
            this.m_uiMainLayoutContainer = uiMainLayoutContainer;
        }

        /// <summary>
        /// Blocks until a handler or the timer calls Hide, then returns the stored result.
        /// </summary>
        public MessageBoxResult Show(string strMessaggio, MessageBoxButton BottoniDaUsare)
        {
            // The displayed text goes through ToHtmlNewLine, but the timer below measures the
            // unconverted strMessaggio.
            this.Messaggio = strMessaggio.ToHtmlNewLine();

            this.Visibility = Visibility.Visible;
            this.m_uiMainLayoutContainer.IsEnabled = false;

            // A value outside the enum, such as (MessageBoxButton)-1, formats as "-1". In that
            // case all buttons are hidden and Show returns at once with the previous result,
            // leaving the control visible and the layout disabled until Hide is called.
            if (BottoniDaUsare.ToString() == "-1")
            {
                this.BTN_SI.Visibility = Visibility.Hidden;
                this.BTN_NO.Visibility = Visibility.Hidden;

                this.BTN_OK.Visibility = Visibility.Collapsed;
                this.BTN_ANNULLA.Visibility = Visibility.Collapsed;
         
                return m_MsgBoxRes;
            }
            else
            {
                // Auto-close applies to exactly OK, not OKCancel. If the timer is already running,
                // its interval is left unchanged.
                if (this.TimerOperazioniAbilitato && (BottoniDaUsare == MessageBoxButton.OK))
                {
                    if (!m_dTimer.IsEnabled)
                    {
                        // The delay is 0.1 s per character, with a minimum of 6 s. For example, 30
                        // chars give 3 s, raised to 6000 ms, and 100 chars give 10000 ms.
                        double dTimer = strMessaggio.Length * 0.1;
                        dTimer = (dTimer < 6) ? 6 : dTimer;
                        dTimer = dTimer * 1000;

                        this.m_dTimer.Interval = TimeSpan.FromMilliseconds(dTimer);
                        this.m_dTimer.Start();
                    }
                }

                if (BottoniDaUsare == MessageBoxButton.YesNo)
                {
                    this.BTN_SI.Visibility = Visibility.Visible;
                    this.BTN_NO.Visibility = Visibility.Visible;

                    this.BTN_OK.Visibility = Visibility.Collapsed;
                    this.BTN_ANNULLA.Visibility = Visibility.Collapsed;

                    // Focus on Yes lets Space or Enter in the KeyUp handler answer Yes by default.
                    BTN_SI.Focus();
                }
                else if (BottoniDaUsare == MessageBoxButton.YesNoCancel)
                {
                    this.BTN_SI.Visibility = Visibility.Visible;
                    this.BTN_NO.Visibility = Visibility.Visible;

                    this.BTN_OK.Visibility = Visibility.Collapsed;
                    this.BTN_ANNULLA.Visibility = Visibility.Visible;

                    BTN_SI.Focus();
                }
                else
                {
                    // Hidden, unlike Collapsed, keeps the layout space of Yes and No, so OK sits
                    // in the same place it has next to them. Cancel shows only for OKCancel.
                    this.BTN_SI.Visibility = Visibility.Hidden;
                    this.BTN_NO.Visibility = Visibility.Hidden;
                    this.BTN_ANNULLA.Visibility = (BottoniDaUsare == MessageBoxButton.OKCancel) ? Visibility.Visible : Visibility.Collapsed;
                    this.BTN_OK.Visibility = Visibility.Visible;
                    this.BTN_OK.Focus();
                }

                // Cleared here so that an earlier Hide does not end this wait at once.
                m_hideRequest = false;
     
                while (!m_hideRequest)
                {
                    // Leaves the loop if the dispatcher is shutting down, returning whatever
                    // result is stored.
                    if (this.Dispatcher.HasShutdownStarted || this.Dispatcher.HasShutdownFinished)
                    {
                        break;
                    }
                        

                    // Pumps pending messages on this thread, so input and timer ticks still reach
                    // the handlers while Show blocks; the 20 ms sleep keeps the loop from
                    // spinning.
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }

                return m_MsgBoxRes;
            }
        }

        /// <summary>
        /// Releases the wait loop in Show and re-enables the main layout. A pending auto-close is
        /// stopped, so it cannot close a later message.
        /// </summary>
        public void Hide()
        {
            this.m_dTimer.Stop();
            this.m_hideRequest = true;
            this.Visibility = Visibility.Hidden;
            this.m_uiMainLayoutContainer.IsEnabled = true;
        }

        #region Handlers

        /// <summary>
        /// Stopping the timer makes it fire once. The timeout counts as an OK answer.
        /// </summary>
        private void OnDispatcherTimerTick(object sender, EventArgs e)
        {
            if (sender is System.Windows.Threading.DispatcherTimer)
            {
                DispatcherTimer objDispatcherTimer = sender as DispatcherTimer;
                objDispatcherTimer.Stop(); //resetta timer
            }

            this.m_MsgBoxRes = MessageBoxResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Receives OurCmdButton.CmdBtnClickEvent as it routes up from child elements.
        /// </summary>
        private void OnCmdBtnClick(object sender, RoutedEventArgs e)
        {
            if (!(e.OriginalSource is OurCmdButton))
            {
                return;
            }

            OurCmdButton ourCmdBtn = e.OriginalSource as OurCmdButton;

            // Clicks from other OurCmdButtons are left unhandled, so they keep routing.
            if ((ourCmdBtn.Name != "BTN_SI") &&
                (ourCmdBtn.Name != "BTN_OK") &&
                (ourCmdBtn.Name != "BTN_ANNULLA") &&
                (ourCmdBtn.Name != "BTN_NO")
                )
            {
                return;
            }
            else
            {
                // Marked handled so the four dialog clicks stop routing here.
                e.Handled = true;

                if (ourCmdBtn.Name == "BTN_SI")
                {
                    this.m_MsgBoxRes = MessageBoxResult.Yes;
                }
                else if (ourCmdBtn.Name == "BTN_OK")
                {
                    if (TimerOperazioniAbilitato)
                    {
                        m_dTimer.Stop();
                    }

                    this.m_MsgBoxRes = MessageBoxResult.OK;
                }
                else if (ourCmdBtn.Name == "BTN_NO")
                {
                    this.m_MsgBoxRes = MessageBoxResult.No;
                }
                else if (ourCmdBtn.Name == "BTN_ANNULLA")
                {
                    this.m_MsgBoxRes = MessageBoxResult.Cancel;
                }

                this.Hide();
            }
        }

        /// <summary>
        /// Answering on the preview touch and marking it handled stops the touch from routing
        /// further. Yes then applies at once.
        /// </summary>
        private void BTN_SI_PreviewTouchDown(object sender, TouchEventArgs e)
        {
            e.Handled = true;

            m_MsgBoxRes = MessageBoxResult.Yes;
            this.Hide();
        }

        /// <summary>
        /// Touch answer for No, handled the same way as Yes.
        /// </summary>
        private void BTN_NO_PreviewTouchDown(object sender, TouchEventArgs e)
        {
            e.Handled = true;

            m_MsgBoxRes = MessageBoxResult.No;
            this.Hide();
        }

        /// <summary>
        /// Touch answer for OK. It also stops a pending auto-close.
        /// </summary>
        private void BTN_OK_PreviewTouchDown(object sender, TouchEventArgs e)
        {
            e.Handled = true;

            if (TimerOperazioniAbilitato)
            {
                m_dTimer.Stop();
            }

            m_MsgBoxRes = MessageBoxResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Touch answer for Cancel.
        /// </summary>
        private void BTN_ANNULLA_PreviewTouchDown(object sender, TouchEventArgs e)
        {
            e.Handled = true;

            m_MsgBoxRes = MessageBoxResult.Cancel;
            this.Hide();
        }

        private void OURMESSAGEBOX_CONTROL_KeyUp(object sender, KeyEventArgs e)
        {
            // Backspace or Shift+Tab moves focus back, and Tab moves it forward, which lets
            // keyboard users move between the dialog buttons.
            if (e.Key == Key.Back || (e.Key == Key.Tab && Keyboard.Modifiers.HasFlag(ModifierKeys.Shift)))
            {
                e.Handled = true;
                this.MoveFocus(new System.Windows.Input.TraversalRequest(FocusNavigationDirection.Previous));
            }
            else if (e.Key == Key.Tab)
            {
                e.Handled = true;
                this.MoveFocus(new System.Windows.Input.TraversalRequest(FocusNavigationDirection.Next));
            }

            // Key.Return and Key.Enter are the same WPF value. The key is marked handled even when
            // no visible button has focus, and then nothing happens.
            if (e.Key == Key.Space || e.Key == Key.Return || e.Key == Key.Enter)
            {
                e.Handled = true;

                // Buttons are checked in the order OK, Yes, No, Cancel, and the first one that is
                // visible and focused answers. Hidden or collapsed buttons are skipped.
                if (BTN_OK.Visibility == Visibility.Visible)
                {
                    if (BTN_OK.IsKeyboardFocusWithin || BTN_OK.IsFocused)
                    {
                        if (TimerOperazioniAbilitato)
                        {
                            this.m_dTimer.Stop();
                        }
                        this.m_MsgBoxRes = MessageBoxResult.OK;
                        this.Hide();
                        return;
                    }
                }

                if (BTN_SI.Visibility == Visibility.Visible)
                {
                    if (BTN_SI.IsKeyboardFocusWithin || BTN_SI.IsFocused)
                    {
                        this.m_MsgBoxRes = MessageBoxResult.Yes;
                        this.Hide();
                        return;
                    }
                }

                if (BTN_NO.Visibility == Visibility.Visible)
                {
                    if (BTN_NO.IsKeyboardFocusWithin || BTN_NO.IsFocused)
                    {
                        this.m_MsgBoxRes = MessageBoxResult.No;
                        this.Hide();
                        return;
                    }
                }

                if (BTN_ANNULLA.Visibility == Visibility.Visible)
                {
                    if (BTN_ANNULLA.IsKeyboardFocusWithin || BTN_ANNULLA.IsFocused)
                    {
                        this.m_MsgBoxRes = MessageBoxResult.Cancel;
                        this.Hide();
                        return;
                    }
                }
            }
        }
        #endregion
    }
}
