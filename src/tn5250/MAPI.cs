using System;
using System.Runtime.InteropServices;

namespace tn5250 {

/// <summary>
/// Simple MAPI: hands a message to the mail client, which shows it for the user to address and
/// send.
/// </summary>
public class MAPI
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	private class MapiMessage
	{
		public int reserved;
		public string subject;
		public string noteText;
		public string messageType;
		public string dateReceived;
		public string conversationID;
		public int flags;
		public IntPtr originator;
		public int recipCount;
		public IntPtr recips;
		public int fileCount;
		public IntPtr files;
	}

	private const int MAPI_LOGON_UI = 0x00000001;
	private const int MAPI_DIALOG = 0x00000008;

	[DllImport("mapi32.dll", CharSet = CharSet.Ansi)]
	private static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

	/// <summary>
	/// Opens the mail client's new-message window with the subject and text, no recipients.
	/// A result other than SUCCESS_SUCCESS (0) throws.
	/// </summary>
	public void SendMailPopup(string subject, string body)
	{
		MapiMessage msg = new MapiMessage();
		msg.subject = subject;
		msg.noteText = body;
		int error = MAPISendMail(IntPtr.Zero, IntPtr.Zero, msg, MAPI_DIALOG | MAPI_LOGON_UI, 0);
		if (error != 0)
		{
			throw new Exception("MAPISendMail failed with error " + error);
		}
	}
}
}
