// Stand-in for Windows UI Automation, used off Windows, where no desktop exists: no element is
// ever found, so whatever would reach or act on one throws ElementNotAvailableException.
using System;
using System.Collections;

namespace System.Windows.Automation {
	/// <summary>
	/// Only Descendants exists in TreeScope here, where the real enum has several scopes, and
	/// conditions, patterns and properties are empty shells whose constructors drop their arguments
	/// instead of keeping them as the real classes do.
	/// </summary>
	public enum TreeScope { Descendants }

	public class ElementNotAvailableException : Exception {}

	public class AutomationProperty {}

	public class AutomationPattern {}

	public class ControlType {
		public static readonly ControlType Button = new ControlType();
		public static readonly ControlType Edit = new ControlType();
		public static readonly ControlType Group = new ControlType();
		public static readonly ControlType Text = new ControlType();
	}

	public class Condition {}

	public class PropertyCondition : Condition {
		public PropertyCondition(AutomationProperty property, object value) {}
	}

	public class AndCondition : Condition {
		public AndCondition(params Condition[] conditions) {}
	}

	public class InvokePattern {
		public static readonly AutomationPattern Pattern = new AutomationPattern();
		private InvokePattern() {}
		public void Invoke() {
			throw new ElementNotAvailableException();
		}
	}

	public class ValuePattern {
		public static readonly AutomationPattern Pattern = new AutomationPattern();
		private ValuePattern() {}
		public void SetValue(string value) {
			throw new ElementNotAvailableException();
		}
	}

	public class AutomationElementCollection : IEnumerable {
		private AutomationElementCollection() {}
		public int Count {
			get { throw new ElementNotAvailableException(); }
		}
		public AutomationElement this[int index] {
			get { throw new ElementNotAvailableException(); }
		}
		public IEnumerator GetEnumerator() {
			throw new ElementNotAvailableException();
		}
	}

	public class AutomationElement {
		public static readonly AutomationProperty AutomationIdProperty = new AutomationProperty();
		public static readonly AutomationProperty ControlTypeProperty = new AutomationProperty();

		public struct AutomationElementInformation {
			public string ClassName {
				get { throw new ElementNotAvailableException(); }
			}
			public bool IsEnabled {
				get { throw new ElementNotAvailableException(); }
			}
			public bool IsOffscreen {
				get { throw new ElementNotAvailableException(); }
			}
			public string Name {
				get { throw new ElementNotAvailableException(); }
			}
		}

		private AutomationElement() {}
		public static AutomationElement FocusedElement {
			get { throw new ElementNotAvailableException(); }
		}
		public static AutomationElement FromHandle(IntPtr handle) {
			throw new ElementNotAvailableException();
		}
		public AutomationElementInformation Current {
			get { throw new ElementNotAvailableException(); }
		}
		public AutomationElementCollection FindAll(TreeScope scope, Condition condition) {
			throw new ElementNotAvailableException();
		}
		public object GetCurrentPattern(AutomationPattern pattern) {
			throw new ElementNotAvailableException();
		}
		public void SetFocus() {
			throw new ElementNotAvailableException();
		}
	}
}
