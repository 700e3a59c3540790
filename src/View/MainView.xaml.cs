/*
 * Stores the play mode named by the tapped element's Tag in the shared App config, then opens the
 * board page; a Tag naming no PlayMode makes Enum.Parse throw.
 */
using System;
using System.Windows;
using Microsoft.Phone.Controls;
using BreakthroughApp.Model;

namespace BreakthroughApp.View {
    public partial class MainView : PhoneApplicationPage {
        public MainView() {
            InitializeComponent();
        }

        private void Mode_Click(object sender, RoutedEventArgs e) {
            (App.Current as App).config.Mode = (PlayMode)Enum.Parse(typeof(PlayMode), (string)((FrameworkElement)sender).Tag);
            NavigationService.Navigate(new Uri("/View/BoardView.xaml", UriKind.Relative));
        }
    }
}
