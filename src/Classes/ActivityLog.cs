using System;
using System.Data;

namespace DALMEVIA.Classes
{
    /// <summary>
    /// One diary entry. ID and text are kept in dictData under their column names, so a
    /// GetActivityLogCollection turns them into its LIKE terms.
    /// </summary>
    public class ActivityLog : BasicObject
    {
        public static String ACTIVITY_LOG_ID            = "id";
        public static String ACTIVITY_LOG_CREATED_ON    = "created_on";
        public static String ACTIVITY_LOG_MODIFIED_ON   = "modified_on";
        public static String ACTIVITY_LOG_DELETED_ON    = "deleted_on";

        public ActivityLog() : base()
        {

        }

        /// <summary>
        /// Reads a row of the activity log table; a NULL deleted column reads as 0.
        /// </summary>
        public ActivityLog(DataRow row) : base()
        {
            setID(row[ACTIVITY_LOG_ID].ToString());
            setText(row[global::DALMEVIA.Properties.Settings.Default.ACTIVITY_LOG_ATTRIB_TEXT].ToString());
            intCreatedOn    = Convert.ToInt64(row[ACTIVITY_LOG_CREATED_ON]);
            intModifiedOn   = Convert.ToInt64(row[ACTIVITY_LOG_MODIFIED_ON]);
            intDeletedOn    = row.IsNull(ACTIVITY_LOG_DELETED_ON) ? 0 : Convert.ToInt64(row[ACTIVITY_LOG_DELETED_ON]);
        }

        public void setID(String value)     { dictData[ACTIVITY_LOG_ID] = value; }
        public String getID()               { return getValue(ACTIVITY_LOG_ID); }

        public void setText(String value)   { dictData[global::DALMEVIA.Properties.Settings.Default.ACTIVITY_LOG_ATTRIB_TEXT] = value; }
        public String getText()             { return getValue(global::DALMEVIA.Properties.Settings.Default.ACTIVITY_LOG_ATTRIB_TEXT); }

        private String getValue(String strKey)
        {
            String strValue;
            dictData.TryGetValue(strKey, out strValue);
            return strValue;
        }
    }
}
