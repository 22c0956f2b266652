/*
 * Treats two UserInfo objects as the same account when both ParentName and Name match under
 * case-insensitive ordinal comparison. Sets or Distinct calls built on it merge, for example,
 * ParentName DOM with Name alice and ParentName dom with Name ALICE.
 */
using System;
using System.Collections.Generic;

namespace CreateFolder
{
	internal class UserInfoComparer : IEqualityComparer<UserInfo>
	{
        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public bool Equals(UserInfo x, UserInfo y)
		{
			if (object.ReferenceEquals(x, y))
				return (true);
			if ((x == null) || (y == null))
				return (false);
            bool eqParent = string.Equals(x.ParentName, y.ParentName, StringComparison.OrdinalIgnoreCase);
            bool eqName = string.Equals(x.Name, y.Name, StringComparison.OrdinalIgnoreCase);
            // Logs "-" for a matching part and "x" for a differing one; two null names count as
            // equal.
            LOG.DebugFormat("{0} # Domain({1}){2}<>{3} # User({4}){5}<>{6}", (eqParent && eqName) ? "-" : "x", (eqParent) ? "-" : "x", x.ParentName, y.ParentName,
                (eqName) ? "-" : "x", x.Name, y.Name);
			return ((eqParent) && (eqName));
		}

		public int GetHashCode(UserInfo userInfo)
		{
			if (userInfo == null)
				return (0);
			int hashParent = ((userInfo.ParentName == null) ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(userInfo.ParentName));
			int hashName = ((userInfo.Name == null) ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(userInfo.Name));
			// XOR of the case-insensitive hashes keeps equal objects on equal hashes, and a null
			// part contributes 0.
			return (hashParent ^ hashName);
		}
	}
}
