/*
 * Supplies a fixed two-string skin description through a read-only property.
 */
namespace DevExpress.UserSkins {
	public class RalbeTecSkins {
		public RalbeTecSkins() {
		}
		public string[] SkinInfo1 {
			get {
				// Built fresh on each read, so caller edits never carry over.
				string[] resultString = new string[2];
				resultString[0] = "RalbeTec Default";
				resultString[1] = "ralbetec default.";
				return resultString;
			}
		}
	}
}
