// Stand-in RPMS server: the users' security keys as the access management dialogs edit them (users.txt KEYS,
// keys known to the site in security_keys.txt), and the verify code check of the unlock dialog.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class UserRoleRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET USER ROLES", GetUserRoles);
            registry.Add("BQI SET USER ROLES", SetUserRoles);
            registry.Add("BQI CHECK VERIFY CODE", CheckVerifyCode);
        }

        private static List<string> Keys(RpcCall call)
        {
            return call.Data.Table("security_keys").Rows.Cast<DataRow>().Select(r => Results.Str(r, "KEY")).ToList();
        }

        /// <summary>One row per iCare user: BQIUSER (DUZ FS name), a column per key ("Y" = held), EDIT_CANDIDATE and
        /// TAX_CANDIDATE ("Y": users who may run iCare, to whom keys can be given).</summary>
        private static DataTable GetUserRoles(RpcCall call)
        {
            List<string> keys = Keys(call);
            DataTable result = Results.Table(new[] { "BQIUSER" }.Concat(keys).Concat(new[] { "EDIT_CANDIDATE", "TAX_CANDIDATE" }).ToArray());
            foreach (DataRow user in call.Data.Table("users").Rows)
            {
                List<string> held = ClientSession.List(user, "KEYS");
                string candidate = ClientSession.List(user, "CONTEXTS").Contains("BQIRPC") ? "Y" : "";
                List<object> values = new List<object> { Results.Str(user, "DUZ") + RpcCall.FS + Results.Str(user, "NAME") };
                values.AddRange(keys.Select(k => (object)(held.Contains(k) ? "Y" : "")));
                values.Add(candidate);
                values.Add(candidate);
                result.Rows.Add(values.ToArray());
            }
            return result;
        }

        /// <summary>^DUZ^KEY=Y|N FS ...: gives or takes away those keys. The caller must hold BQIZMGR (BTPWZCMGR
        /// may change only BTPWZCMGR).</summary>
        private static DataTable SetUserRoles(RpcCall call)
        {
            string duz = call.RequiredPiece(1, "the user");
            DataRow user = call.Site.User(duz);
            if (user == null)
            {
                throw new RpcException("Invalid parameter: user " + duz + " does not exist.");
            }
            List<KeyValuePair<string, string>> changes = call.Pairs(2);
            if (changes.Count == 0)
            {
                throw new RpcException("Invalid parameter: no security keys given.");
            }
            List<string> known = Keys(call);
            List<string> mine = ClientSession.List(call.Site.User(call.Duz), "KEYS");
            List<string> held = ClientSession.List(user, "KEYS");
            foreach (KeyValuePair<string, string> change in changes)
            {
                if (!known.Contains(change.Key))
                {
                    throw new RpcException("Invalid parameter: unknown security key " + change.Key + ".");
                }
                if (change.Value != "Y" && change.Value != "N")
                {
                    throw new RpcException("Invalid parameter: " + change.Key + "=" + change.Value + " (Y or N).");
                }
                if (!mine.Contains("BQIZMGR") && !(change.Key == "BTPWZCMGR" && mine.Contains("BTPWZCMGR")))
                {
                    throw new RpcException("You do not hold the security key needed to give or remove " + change.Key + ".");
                }
                held.Remove(change.Key);
                if (change.Value == "Y")
                {
                    held.Add(change.Key);
                }
            }
            user["KEYS"] = string.Join(",", known.Where(held.Contains));
            call.Data.Save("users");
            return Results.Result(1);
        }

        /// <summary>^verify code: RESULT 1 when it is the logged-in user's verify code.</summary>
        private static DataTable CheckVerifyCode(RpcCall call)
        {
            string code = call.Piece(1);
            DataRow user = call.Site.User(call.Duz);
            return Results.Result(code.Length > 0 && string.Equals(Results.Str(user, "VERIFY"), code, StringComparison.OrdinalIgnoreCase) ? 1 : 0);
        }
    }
}
