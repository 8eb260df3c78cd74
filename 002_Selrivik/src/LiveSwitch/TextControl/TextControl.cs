/*
 * Declares three enumerations: a loading-state sequence, seven font sizes plus NA, and selection
 * kinds.
 */
using System.Windows.Forms;



namespace LiveSwitch.TextControl {
	public enum ReadyState
	{
		Uninitialized,
		Loading,
		Loaded,
		Interactive,
		Complete
	}

  public enum FontSize {One, Two, Three, Four, Five, Six, Seven, NA }

  public enum SelectionType {Text, Control, None}
 
}
