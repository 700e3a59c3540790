/*
 * Shared settings holding the play mode picked on the main page.
 */
using BreakthroughApp.Model;

namespace BreakthroughApp.ViewModel {
	public class Config {
		internal PlayMode Mode;
	}
}
