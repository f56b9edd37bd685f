using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace DMS.Forms
{
	/// <summary>
	/// Takes a handler off a control by the handler method's name (case ignored), whatever event it was added to:
	/// from the control's event list and from its own delegate fields.
	/// </summary>
	public class EventSuppressor
	{
		private readonly Control _control;
		private readonly string _handler;

		public EventSuppressor(Control control, string handler)
		{
			_control = control;
			_handler = handler;
		}

		public void Suppress()
		{
			Suppress(_control, _handler);
		}

		public static void Suppress(Control control, string handler)
		{
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			var events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control, null);
			for (Type type = control.GetType(); type != null; type = type.BaseType)
				foreach (FieldInfo field in type.GetFields(all))
				{
					// event keys are static objects; delegate fields hold field-like events
					Delegate list = field.IsStatic ? (field.FieldType == typeof(object) ? events[field.GetValue(null)] : null) : field.GetValue(control) as Delegate;
					if (list == null) continue;
					foreach (Delegate d in list.GetInvocationList())
						if (string.Equals(d.Method.Name, handler, StringComparison.OrdinalIgnoreCase))
						{
							if (field.IsStatic) events.RemoveHandler(field.GetValue(null), d);
							else field.SetValue(control, Delegate.Remove((Delegate)field.GetValue(control), d));
						}
				}
		}
	}
}
