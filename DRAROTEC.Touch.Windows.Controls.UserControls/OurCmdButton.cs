using System.Windows;
using System.Windows.Controls;

namespace DRAROTEC.Touch.Windows.Controls.UserControls
{
    /// <summary>
    /// Command button of the touch message box. Its click bubbles CmdBtnClickEvent.
    /// </summary>
    public class OurCmdButton : Button
    {
        public static readonly RoutedEvent CmdBtnClickEvent = EventManager.RegisterRoutedEvent("CmdBtnClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(OurCmdButton));

        protected override void OnClick()
        {
            base.OnClick();
            RaiseEvent(new RoutedEventArgs(CmdBtnClickEvent, this));
        }
    }
}
