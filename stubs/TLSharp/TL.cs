// Reemplazo de TLSharp: los tipos de TeleSharp.TL que usa TeleForm, sin el protocolo de Telegram.
using System.Collections.Generic;

namespace TeleSharp.TL
{
    /// <summary>
    /// This stub's TLUser has only names and phone, whereas TLSharp's also carries Id, AccessHash,
    /// Username and more.
    /// </summary>
    public class TLUser
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
    }

    public abstract class TLAbsChat
    {
    }

    public class TLChat : TLAbsChat
    {
        public int Id { get; set; }
        public string Title { get; set; }
    }

    public class TLChannel : TLAbsChat
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public long AccessHash { get; set; }
    }

    public class TLChannelForbidden : TLAbsChat
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public long AccessHash { get; set; }
    }

    public abstract class TLAbsInputPeer
    {
    }

    public class TLInputPeerChat : TLAbsInputPeer
    {
        public int ChatId { get; set; }
    }

    public class TLInputPeerChannel : TLAbsInputPeer
    {
        public int ChannelId { get; set; }
        public long AccessHash { get; set; }
    }

    public abstract class TLAbsMessage
    {
    }

    public class TLMessage : TLAbsMessage
    {
        public string Message { get; set; }
        /// <summary>
        /// Media is a plain object here; TLSharp types it as TLAbsMessageMedia.
        /// </summary>
        public object Media { get; set; }
    }
}

namespace TeleSharp.TL.Messages
{
    public abstract class TLAbsDialogs
    {
    }

    public class TLDialogs : TLAbsDialogs
    {
        /// <summary>
        /// Chats is a List in this stub, whereas TLSharp uses TLVector.
        /// </summary>
        public List<TLAbsChat> Chats { get; set; }
    }

    public class TLDialogsSlice : TLAbsDialogs
    {
        public List<TLAbsChat> Chats { get; set; }
    }

    public abstract class TLAbsMessages
    {
    }

    public class TLMessages : TLAbsMessages
    {
        public List<TLAbsMessage> Messages { get; set; }
    }

    public class TLMessagesSlice : TLAbsMessages
    {
        public List<TLAbsMessage> Messages { get; set; }
    }

    public class TLChannelMessages : TLAbsMessages
    {
        public List<TLAbsMessage> Messages { get; set; }
    }
}
