/*
 * Event arguments that add no data to EventArgs.
 */
using System;

namespace GalvoZa.iCare
{
	public class PrintAuditEventArgs : EventArgs
	{
		public PrintAuditEventArgs() { }
	}
}
