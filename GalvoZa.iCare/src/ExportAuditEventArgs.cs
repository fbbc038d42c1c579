/*
 * Event arguments with no data of their own beyond EventArgs.
 */
using System;

namespace GalvoZa.iCare
{
	#region Event Argument Classes
	public class ExportAuditEventArgs : EventArgs
	{
		public ExportAuditEventArgs()
		{
		}
	}

	#endregion
}
