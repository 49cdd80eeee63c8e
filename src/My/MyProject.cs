using System.Windows.Forms;

namespace Ausgleichssystem.My
{
	/// <summary>
	/// The default form instances of Visual Basic's My.Forms: each is made at its first use and
	/// stays the same until it is disposed; the next use then makes a new one.
	/// </summary>
	internal static class MyProject
	{
		internal static readonly MyForms Forms = new MyForms();

		internal sealed class MyForms
		{
			private global::Ausgleichssystem.Main m_Main;
			private global::Ausgleichssystem.Terminal m_Terminal;

			public global::Ausgleichssystem.Main Main {
				get { return Create__Instance__(ref m_Main); }
			}

			public global::Ausgleichssystem.Terminal Terminal {
				get { return Create__Instance__(ref m_Terminal); }
			}

			private static T Create__Instance__<T>(ref T Instance) where T : Form, new()
			{
				if (Instance == null || Instance.IsDisposed) {
					Instance = new T();
				}
				return Instance;
			}
		}
	}
}
