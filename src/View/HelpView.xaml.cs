/*
 * Runs the help page, which fills the IntText control with fixed rule text in Chinese each time
 * the page's Loaded event fires.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using BreakthroughApp.Model;
using BreakthroughApp.ViewModel;
namespace BreakthroughApp.View
{
    public partial class HelpView : PhoneApplicationPage
    {
        public HelpView()
        {
            InitializeComponent();
            this.Loaded += HelpView_Loaded;
        }

        private void HelpView_Loaded(object sender, RoutedEventArgs e)
        {
            // The text says a side wins by reaching the opponent's last row, pieces may only move
            // to the green squares shown, captures are only diagonal, and two modes exist: against
            // the computer and two-player.
            IntText.Text = "\r\n一、本游戏分为黑、白两方,哪一方\r\n      的棋子先到达对方的最后一步\r\n      ，哪一方就获胜！\r\n\r\n二、本游戏的棋子只能走系统提示的\r\n      绿色位置，且只能斜吃对方的\r\n      棋子，不能正对着吃！\r\n\r\n三、本游戏有两种玩法，人机对战和\r\n      两人对战，玩家可以根据自己\r\n      的喜好进行选择！\r\n\r\n四、本游戏由示例工作室开发，\r\n      如果有宝贵的意见和建议的话，\r\n      可以登录www.gamestudio.example进行\r\n      留言！";
        }
    }
}
