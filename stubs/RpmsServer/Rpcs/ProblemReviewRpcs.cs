// Stand-in RPMS server: the problem list's review marks (Problem List Reviewed and No Active Problems, edit forms
// "Prob List Reviewed" and "No Active Problems" of vfile_display.txt) over problem_reviews.txt (TYPE PROBLEM LIST
// REVIEWED or NO ACTIVE PROBLEMS, the day, the user who recorded it and a note), and the register tab's care
// management denominator (the HMS register of register_patients.txt).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class ProblemReviewRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET MU PRB INFO", LastReview);
            registry.Add("BQI UPDATE PRB LIST REV", c => AddReview(c, "PROBLEM LIST REVIEWED"));
            registry.Add("BQI UPDATE NO ACTIVE PRB", c => AddReview(c, "NO ACTIVE PROBLEMS"));
            registry.Add("BQI GET CARE MGMT DENOMINATOR", Denominator);
        }

        /// <summary>^dfn^type: the day of the patient's newest review of that type (none: no row), REVIEW_DATE.</summary>
        private static DataTable LastReview(RpcCall call)
        {
            string dfn = PatientRecordRpcs.Dfn(call);
            string type = call.RequiredPiece(2, "the review type");
            DataTable result = Results.Table("REVIEW_DATE:D");
            DataRow last = call.Data.Table("problem_reviews").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "TYPE") == type)
                .OrderByDescending(r => (DateTime)r["REVIEW_DATE"]).FirstOrDefault();
            if (last != null)
            {
                result.Rows.Add(last["REVIEW_DATE"]);
            }
            return result;
        }

        /// <summary>^dfn^REVIEW_DATE=date FS NOTE=text: records a review of the type by the user; no date, or No Active
        /// Problems for a patient with an active problem, is refused (RESULT 0, MSG). RESULT 1, MSG.</summary>
        private static DataTable AddReview(RpcCall call, string type)
        {
            string dfn = PatientRecordRpcs.Dfn(call);
            Dictionary<string, string> values = call.Pairs(2).ToDictionary(p => p.Key, p => p.Value);
            string text;
            DateTime date;
            if (!values.TryGetValue("REVIEW_DATE", out text) || !DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return PatientEditRpcs.Refused("A date is required for REVIEW_DATE.");
            }
            if (type == "NO ACTIVE PROBLEMS" && call.Data.Table("problems").Rows.Cast<DataRow>().Any(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "STATUS") == "ACTIVE"))
            {
                return PatientEditRpcs.Refused("The patient has active problems.");
            }
            DataTable reviews = call.Data.Table("problem_reviews");
            reviews.Rows.Add(PatientEditRpcs.NextIen(reviews, "REVIEW_IEN").ToString(), dfn, type, date.Date, call.Duz, values.TryGetValue("NOTE", out text) ? text : "");
            call.Data.Save("problem_reviews");
            DataTable result = Results.Table("RESULT:I", "MSG");
            result.Rows.Add(1, "");
            return result;
        }

        /// <summary>^dfn: one row, DENOMINATOR "HIV/AIDS=Y" for a patient active on the HMS register, else "HIV/AIDS=N".</summary>
        private static DataTable Denominator(RpcCall call)
        {
            string dfn = PatientRecordRpcs.Dfn(call);
            bool on = RegisterRpcs.IsActive(call, dfn, "HIV Management System");
            DataTable result = Results.Table("DENOMINATOR");
            result.Rows.Add("HIV/AIDS=" + (on ? "Y" : "N"));
            return result;
        }
    }
}
