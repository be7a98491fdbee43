/*
 * Decides whether the current user may modify or delete content, given a creator index and a
 * deleter index where a negative value means none, by comparing user IDs and permission levels
 * from document.z0nek(). Both checks return true at once when SecurityOptions.z0hdk() is false. On
 * refusal they store a reason in Message for the caller to read after the call. Only CanModify
 * clears Message at its start.
 */
using System;
using System.Runtime.InteropServices;
namespace zzz
{
	[ComVisible(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class ContentPermissionChecker
	{
		public virtual bool CanModify(RenraNia.Writer.Dom.XTextDocument document, int creatorIndex, int deleterIndex)
		{
			if(document == null)
			{
				throw new ArgumentNullException(z0ZzZzdjf.z0iak);
			}
			RenraNia.Writer.Security.DocumentSecurityOptions options = document.SecurityOptions;
			// Clears any earlier reason so that a true result leaves Message null.
			SetMessage(null);
			if(!options.z0hdk())
			{
				return true;
			}
			bool hasCreator = creatorIndex >= 0;
			if(hasCreator)
			{
				// The creator's own user passes this part without any level comparison.
				bool sameUser = document.z0nek().CurrentUserID == document.z0nek().GetID(creatorIndex);
				if(!sameUser)
				{
					int creatorLevel = document.z0nek().GetPermissionLevel(creatorIndex);
					int currentLevel = document.z0nek().CurrentPermissionLevel;
					// Equal levels are refused unless z0ddk() is true. With levels 3 and 3 and
					// z0ddk() false, the result is false.
					if(currentLevel == creatorLevel)
					{
						if(!options.z0ddk())
						{
							SetMessage(z0ZzZzxdj.z0vak());
							return false;
						}
					}
					// A lower current level refuses. Current 2 against creator 5 formats the
					// message with 2 and 5.
					if(currentLevel < creatorLevel)
					{
						SetMessage(string.Format(z0ZzZzxdj.z0adk(), currentLevel, creatorLevel));
						return false;
					}
				}
			}
			if(deleterIndex < 0)
			{
				return true;
			}
			// When content has a deleter, z0jdk() being true refuses it whatever the levels are.
			if(options.z0jdk())
			{
				SetMessage(z0ZzZzxdj.z0wqk());
				return false;
			}
			int deleterLevel = document.z0nek().GetPermissionLevel(deleterIndex);
			int level = document.z0nek().CurrentPermissionLevel;
			if(level == deleterLevel)
			{
				// Unlike the creator check, equal levels refuse only when the current user is not
				// the deleter.
				bool restrictSameLevel = !options.z0ddk();
				if(restrictSameLevel)
				{
					if(document.z0nek().CurrentUserID != document.z0nek().GetID(deleterIndex))
					{
						SetMessage(z0ZzZzxdj.z0vak());
						return false;
					}
				}
			}
			if(level < deleterLevel)
			{
				SetMessage(string.Format(z0ZzZzxdj.z0adk(), level, deleterLevel));
				return false;
			}
			return true;
		}

		private string message;

		public virtual bool CanDelete(RenraNia.Writer.Dom.XTextDocument document, int creatorIndex, int deleterIndex)
		{
			if(document == null)
			{
				throw new ArgumentNullException(z0ZzZzdjf.z0iak);
			}
			if(!document.SecurityOptions.z0hdk())
			{
				return true;
			}
			// With security active, content that already has a deleter can never be deleted.
			if(deleterIndex >= 0)
			{
				return false;
			}
			if(creatorIndex < 0)
			{
				return true;
			}
			bool sameUser = document.z0nek().CurrentUserID == document.z0nek().GetID(creatorIndex);
			if(sameUser)
			{
				return true;
			}
			int creatorLevel = document.z0nek().GetPermissionLevel(creatorIndex);
			int currentLevel = document.z0nek().CurrentPermissionLevel;
			if(currentLevel == creatorLevel)
			{
				bool restrictSameLevel = !document.SecurityOptions.z0ddk();
				if(restrictSameLevel)
				{
					SetMessage(z0ZzZzxdj.z0vak());
					return false;
				}
			}
			if(currentLevel < creatorLevel)
			{
				SetMessage(string.Format(z0ZzZzxdj.z0adk(), currentLevel, creatorLevel));
				return false;
			}
			return true;
		}

		public string Message
		{
			get
			{
				return this.message;
			}
			set
			{
				this.message = value;
			}
		}

		internal void SetMessage(string value)
		{
			this.message = value;
		}
	}
}
