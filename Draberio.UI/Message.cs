/*
 * Holds a UI message: where it came from, an optional ID, a title and a body. The properties have
 * only getters, so the values are fixed by whichever constructor is used, and any part not passed
 * keeps its default.
 */
using System;

using Draberio.UI.Enumeration;

namespace Draberio.UI
{
    /// <summary>
    /// Marked serializable so instances can be stored or passed by binary serialization.
    /// </summary>
    [Serializable]
	public class Message
	{
		/// <summary>
		/// Gets the message origin
		/// </summary>
		public EnumMessageOrigin MessageOrigin
		{
			get { return this._messageOrigin; }
		}
		private EnumMessageOrigin _messageOrigin = EnumMessageOrigin.Unknown;
		/// <summary>
		/// Gets the message ID
		/// </summary>
		public Guid MessageID
		{
			get { return this._messageID; }
		}
		/// <summary>
		/// Guid.Empty stays here for messages built without an ID, which lets callers tell them
		/// apart.
		/// </summary>
		private Guid _messageID = Guid.Empty;

        public string Title
        {
            get { return _title; }
        }
        /// <summary>
        /// Title and body start as empty strings rather than null when a constructor does not
        /// supply them.
        /// </summary>
        private string _title = "";

		public string Body
		{
			get { return this._body; }
		}
		private string _body = "";

		public Message(EnumMessageOrigin MessageOrigin)
		{
			this._messageOrigin = MessageOrigin;
		}

		public Message(EnumMessageOrigin MessageOrigin, Guid MessageID)
		{
			this._messageOrigin = MessageOrigin;
			this._messageID = MessageID;
		}

		public Message(EnumMessageOrigin MessageOrigin, string Title, string Body)
		{
			this._messageOrigin = MessageOrigin;
			this._title = Title;
			this._body = Body;
		}

        public Message(EnumMessageOrigin MessageOrigin, Guid MessageID, string Title, string Body)
		{
			this._messageOrigin = MessageOrigin;
			this._messageID = MessageID;
			this._title = Title;
			this._body = Body;
		}
	}
}
