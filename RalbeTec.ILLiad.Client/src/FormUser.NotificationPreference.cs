/*
 * Defines a small immutable value pairing one activity type with one notification type, nested
 * privately so only this form can create or read such pairs.
 */
using System.Windows.Forms;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;
using log4net;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using DevExpress.Data;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTreeList;
using System.Reflection;
using DevExpress.XtraGrid.Views.Card;
using RalbeTec.ILLiad.DomainLogic;

namespace RalbeTec.ILLiad.Client {
	public partial class FormUser : RibbonForm {
		
		private struct NotificationPreference {
			/// <summary>
			/// Chaining to this() zero-initialises the struct first, since older C# compilers
			/// reject setting auto-properties before every backing field is definitely assigned.
			/// </summary>
			public NotificationPreference(RalbeTec.ILLiad.DomainObjects.Enumerations.Notification.ActivityType activity, RalbeTec.ILLiad.DomainObjects.Enumerations.Notification.NotificationType notification)
				: this() {
				ActivityType = activity;
				NotificationType = notification;
			}

			/// <summary>
			/// Private setters fix a pair once constructed; a default instance holds the zero value
			/// of both enumerations.
			/// </summary>
			public RalbeTec.ILLiad.DomainObjects.Enumerations.Notification.ActivityType ActivityType {
				get;
				private set;
			}
			public RalbeTec.ILLiad.DomainObjects.Enumerations.Notification.NotificationType NotificationType {
				get;
				private set;
			}
		}
	}

}
