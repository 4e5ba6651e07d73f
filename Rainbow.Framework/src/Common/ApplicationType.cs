/*
 * Lists the two platform kinds, Windows and Web.
 */
using Rainbow.Framework;
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Common
{
	//平台类型
	public enum ApplicationType
	{
		Windows,
		Web
	}
}
