/*
 * Popup container that allows closing on an outer mouse click only while neither it nor any child
 * control has input focus.
 */
using DevExpress.XtraBars;

public class CustomPopupControlContainer : PopupControlContainer {
    public override bool CloseOnOuterMouseClick {
        get {
            return !ContainsFocus;
        }
        // Assignments are ignored, so focus alone decides the value.
        set {
        }
    }
}
