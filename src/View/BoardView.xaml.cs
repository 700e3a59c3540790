/*
 * Runs the game board page: when the page loads, it takes the app-wide Config and passes it with
 * the page's canvas to a new GameStartViewModel, which is not kept in any field.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using BreakthroughApp.Model;
using BreakthroughApp.ViewModel;

namespace BreakthroughApp.View {
    public partial class BoardView : PhoneApplicationPage {
        Config config;

        public BoardView() {
            InitializeComponent();
            this.Loaded += BoardView_Loaded;
        }

        private void BoardView_Loaded(object sender, RoutedEventArgs e) {
            // If App.Current is not an App, the as cast yields null and reading config throws.
            config = (App.Current as App).config;
            new GameStartViewModel(parentCanvas,config);
        }
    }
}
