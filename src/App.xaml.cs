/*
 * Application object carrying the shared play-mode config; its frame becomes the root visual only
 * once its first navigation completes.
 */
using System.Windows;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using BreakthroughApp.ViewModel;

namespace BreakthroughApp {
	public class App : Application {
		public Config config = new Config();

		public App() {
			ApplicationLifetimeObjects.Add(new PhoneApplicationService());
			PhoneApplicationFrame frame = new PhoneApplicationFrame();
			frame.Navigated += delegate { if (RootVisual != frame) RootVisual = frame; };
		}
	}
}
