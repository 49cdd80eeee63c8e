/*
 * Starts the program by handing control to Main.StartApplication.
 */
using System;

namespace Ausgleichssystem
{
	static class Program
	{
		[STAThread()]
		static void Main()
		{
			global::Ausgleichssystem.Main.StartApplication();
		}
	}
}
