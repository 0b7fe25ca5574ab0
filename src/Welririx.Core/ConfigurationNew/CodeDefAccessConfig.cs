using System;
using Welririx.Core.Data;

namespace Welririx.Core.ConfigurationNew.Derived.CodeDefAccess
{
	/// <summary>
	/// The rights that adding, changing and deleting the codes of a screen need (table CodeDefAccess);
	/// 0 where the screen names none.
	/// </summary>
	public class CodeDefAccessConfig
	{
		private static int Right(string column, string assetName, string screenName)
		{
			return Converter.CastToInt(Database.Scalar("SELECT " + column + " FROM CodeDefAccess WHERE AssetName = @p0 AND ScreenName = @p1", assetName, screenName));
		}

		public int GetAddAccessId(string assetName, string screenName)
		{
			return Right("AddAccess", assetName, screenName);
		}

		public int GetEditAccessId(string assetName, string screenName)
		{
			return Right("EditAccess", assetName, screenName);
		}

		public int GetDeleteAccessId(string assetName, string screenName)
		{
			return Right("DeleteAccess", assetName, screenName);
		}
	}
}
