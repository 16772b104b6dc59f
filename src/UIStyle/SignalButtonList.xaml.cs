/*
 * Shows a strip of punctuation buttons plus a popup grid of further symbols, and reports each
 * press as the bubbling ButtonClick routed event carrying the button's text. The ShapeBtnStatus of
 * the application's BindingProperty resource chooses between the half-width and full-width lists.
 * The first seven entries of the chosen list fill the strip (CreateSignalList), and the remaining
 * entries fill the popup (CreateSignalItem). The shape toggle writes ShapeBtnStatus and rebuilds
 * the views, the drop-down button rebuilds the grid and toggles the popup, and focus and mouse
 * handlers close it.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using RaldaVel.Class;

namespace RaldaVel.UIStyle
{
    public partial class SignalButtonList : UserControl
    {
        //自訂路由事件
        public static readonly RoutedEvent ButtonClickEvent =
                EventManager.RegisterRoutedEvent("ButtonClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(SignalButtonList));

        //定義一個.NET事件包裝器, 對路由事件進行支援, 主要是方便程式呼叫
        public event RoutedEventHandler ButtonClick
        {
            add { AddHandler(ButtonClickEvent, value); }
            remove { RemoveHandler(ButtonClickEvent, value); }
        }

        /// <summary>
        /// Application-wide BindingProperty resource; its ShapeBtnStatus selects the displayed list
        /// and FullHalfBtn_Click writes it.
        /// </summary>
        BindingProperty BProperty = (BindingProperty)App.Current.FindResource("BProperty");

        /// <summary>
        /// Set once the pointer enters the popup; while it is true, losing focus no longer closes
        /// the popup.
        /// </summary>
        bool g_MouserEnter;
        public void SignalButton_Click(Object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            // Sends the pressed button's text up the element tree; a handler reads it from
            // SignalButtonEventArgs.btnContent after casting the args.
            RaiseEvent(new SignalButtonEventArgs(ButtonClickEvent, btn.Content.ToString()));

        }

        public class SignalButtonEventArgs : RoutedEventArgs
        {
            public string btnContent;

            public SignalButtonEventArgs(RoutedEvent re, string btnContent)
            {
                RoutedEvent = re;
                this.btnContent = btnContent;
            }
        }

        int g_iRowCount = 7;
        /// <summary>
        /// Both lists hold 28 entries. CreateSignalItem bounds its loop by the list length, so a
        /// length that is not a multiple of 7 would leave the trailing entries without buttons.
        /// </summary>
        string[] FullSignalList = { "，", "。", "、", "：", "；", "？", "！", "＋", "－", "＝", "＿", "（", "）", "『", "』", "＜", "＞", "〔", "〕", "＠", "＃", "＊", "％", "＄", "／", "＼", "～", "”" };
        string[] HalfSignalList = { ",", ".", "-", ":", ";", "?", "!", "+", "^", "=", "_", "(", ")", "「", "」", "<", ">", "[", "]", "@", "#", "*", "%", "$", "/", "\\", "~", "\"" };

        public SignalButtonList()
        {
            InitializeComponent();
        }

        private void CreateSignalItem()
        {
            // Clears the old rows so that repeated calls, one per drop-down press, do not stack
            // duplicates.
            SignalStakPanel.Children.Clear();

            if (BProperty.ShapeBtnStatus == (int)BindingProperty.BtnStatus.Half)
            {
                int i = 0;
                // r is the exclusive end of the next row and starts at 7 to skip the strip's
                // symbols; i counts steps since the last row. With 28 entries, i reaches 7 at r =
                // 14, 21 and 28, giving rows of indices 7-13, 14-20 and 21-27.
                for (int r = g_iRowCount; r <= HalfSignalList.Length; r++)
                {

                    if (i == g_iRowCount)
                    {
                        StackPanel oStackPanel = new StackPanel();
                        oStackPanel.Orientation = Orientation.Horizontal;

                        for (int j = r - g_iRowCount; j < r; j++)
                        {
                            Button btn = new Button();
                            btn.Content = HalfSignalList[j];
                            btn.Click += new RoutedEventHandler(SignalButton_Click);
                            oStackPanel.Children.Add(btn);
                        }

                        SignalStakPanel.Children.Add(oStackPanel);
                        i = 0;
                    }
                    i++;
                }
            }
            else
            {
                // Builds the same three rows from the full-width list.
                int i = 0;
                for (int r = g_iRowCount; r <= FullSignalList.Length; r++)
                {
                    if (i == g_iRowCount)
                    {                        
                        StackPanel oStackPanel = new StackPanel();
                        oStackPanel.Orientation = Orientation.Horizontal;

                        for (int j = r - g_iRowCount; j < r; j++)
                        {
                            Button btn = new Button();
                            btn.Content = FullSignalList[j];
                            btn.Click += new RoutedEventHandler(SignalButton_Click);
                            oStackPanel.Children.Add(btn);
                        }

                        SignalStakPanel.Children.Add(oStackPanel);
                        i = 0;
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// 當user control loaded event return to host, query the signal btn list on host
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Fills the strip as soon as the control loads, using the current ShapeBtnStatus.
            CreateSignalList();
        }

        //------------------------------------------
        private void FullHalfBtn_Click(object sender, RoutedEventArgs e)
        {
            BProperty.ShapBtn_Clicked = true;
            // Checked is the half shape, the value both symbol lists read.
            if (FullHalfBtn.IsChecked == true)
            {
                BProperty.ShapeBtnStatus = (int)BindingProperty.BtnStatus.Half;
            }
            else
            {
                BProperty.ShapeBtnStatus = (int)BindingProperty.BtnStatus.Full;
            }
            
            // The strip is always rebuilt, but the grid only when it is visible, because
            // DDBtn_Click rebuilds it before each opening.
            CreateSignalList();

            //If my signal popup is opened, regenerate signal btn list
            if (OtherSignalPopup.IsOpen)
            {
                CreateSignalItem();
            }
        }

        private void DDBtn_Click(object sender, RoutedEventArgs e)
        {
            // Rebuilding before the toggle makes the grid show the current shape even if it
            // changed while the popup was closed.
            CreateSignalItem();
            if (OtherSignalPopup.IsOpen == false)   //奇數次
            {
                OtherSignalPopup.IsOpen = true;
            }
            else
            {
                OtherSignalPopup.IsOpen = false;
            }

        }

        public void CreateSignalList()
        {
            // Clears the strip so that a shape change replaces the seven buttons rather than
            // appending to them.
            SignalSP.Children.Clear();
            
            if (BProperty.ShapeBtnStatus == (int)BindingProperty.BtnStatus.Half)
            {
                // Only the first g_iRowCount entries go into the strip, and the popup grid starts
                // right after them.
                for (int i = 0; i < g_iRowCount; i++)
                {
                    Button btn = new Button();
                    btn.Content = HalfSignalList[i];
                    btn.Click += new RoutedEventHandler(SignalButton_Click);
                    SignalSP.Children.Add(btn);                    
                }
            }
            else
            {
                for (int i = 0; i < g_iRowCount; i++)
                {
                    Button btn = new Button();
                    btn.Content = FullSignalList[i];
                    btn.Click += new RoutedEventHandler(SignalButton_Click);
                    SignalSP.Children.Add(btn);
                }
            }
        }

        /// <summary>
        /// Lets the host close the popup from outside the control.
        /// </summary>
        public void ClosePopup()
        {
            OtherSignalPopup.IsOpen = false;
        }

        private void UserControl_LostFocus(object sender, RoutedEventArgs e)
        {
            // Once the pointer has entered the popup, losing focus leaves it open, and the popup
            // then closes on MouseLeave instead.
            if (g_MouserEnter == false)
            {
                OtherSignalPopup.IsOpen = false;
            }
        }


        private void OtherSignalPopup_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            g_MouserEnter = true;
        }

        private void OtherSignalPopup_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Closes the popup as soon as the pointer leaves it, regardless of focus.
            OtherSignalPopup.IsOpen = false;
        }


    }
}
