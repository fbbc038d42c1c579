/*
 * Answers key checks against the current user's access roles, held in a list that is refilled from
 * the CurrentUserAccessRoles global table whenever the cache has expired. Both public checks call
 * _loadKeyCache first, so callers never load anything beforehand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GalvoZa.iCare.Authorization
{
    public sealed class AuthorizationServiceBMX : IAuthorizationService
    {
        private readonly long _cacheExpirationMs;
        private readonly List<string> _userKeys;
        private DateTime _cacheRetrieved;

        public AuthorizationServiceBMX(long cacheExpirationMs = 10000)
        {
            _cacheExpirationMs = cacheExpirationMs;
            _userKeys = new List<string>();
        }

        public bool UserHasAllKeys(params string[] keys)
        {
            _loadKeyCache();
            // An empty keys array gives true here and false in UserHasAnyKeys, and matching is
            // exact and case-sensitive.
            return keys.All(_userKeys.Contains);
        }

        public bool UserHasAnyKeys(params string[] keys)
        {
            _loadKeyCache();
            return keys.Any(_userKeys.Contains);
        }

        private void _loadKeyCache()
        {
            // _cacheRetrieved starts at DateTime.MinValue, so the first call always loads, and an
            // empty key list forces a reload on every call.
            if ((DateTime.Now - _cacheRetrieved).TotalMilliseconds < _cacheExpirationMs && _userKeys.Count != 0)
            {
                return;
            }

            _userKeys.Clear();
            var table = iCareUtilities.RPMSGetGlobalTable("CurrentUserAccessRoles", synchronous: true);
            var keyRow = table.Rows[0];
            // Only the first row is read, and a column becomes a key only when its value is
            // exactly the string "Y"; other values, including DBNull, are skipped.
            var columns = table.Columns
                .Cast<DataColumn>()
                .Where(x => "Y".Equals(keyRow[x]));

            foreach (var column in columns)
            {
                _userKeys.Add(column.ColumnName);
            }

            _cacheRetrieved = DateTime.Now;
        }
    }
}
