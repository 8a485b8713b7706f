/*
 * Reads, writes and summarises rows of the activity log table in SQLite, mapping each row to an
 * ActivityLog object. GetActivityLogCollection builds a single select from a filter object, a
 * deleted flag and optional time bounds. All of the readers go through it: GetActivityLog takes
 * its first row, the grid loader fills a DataGridView from it, and the per-day summary totals
 * worked time from it. Soft delete and restore load a row through GetActivityLog, then hand it to
 * UpdateActivityLog, which decides from the deleted-on value what to write. Only
 * PermanentDeleteActivityLog removes a row outright.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DALMEVIA.Classes
{
    public static class ActivityLogEvents
    {
        /// <summary>
        /// Table name used by every query, insert, update and delete in this file.
        /// </summary>
        public static String ACTIVITY_LOG_TABLE = "ActivityLog";

        /// <summary>
        /// Filter-driven reader: the setters only record conditions, and nothing touches the
        /// database until Request is called, so one instance can be reconfigured and asked again.
        /// </summary>
        public class GetActivityLogCollection : IBasicRequest
        {
            /// <summary>
            /// Holds the column filters; whatever is in its data dictionary when Request runs
            /// becomes a like condition.
            /// </summary>
            private ActivityLog    objActivityLog;
            private bool           boolIncludeDeleted;
            /// <summary>
            /// Together with the start bound below, these are exclusive bounds on the created-on
            /// column in Unix seconds, where 0 means no bound.
            /// </summary>
            private long           longTimeStamp_Start;
            private long           longTimeStamp_End;


            public GetActivityLogCollection()
            {
                objActivityLog             = new ActivityLog();
                boolIncludeDeleted         = false;
                longTimeStamp_End          = 0;
                longTimeStamp_Start        = 0;
            }

            public void setID(String value) { objActivityLog.setID(value); }
            public String getID() { return objActivityLog.getID(); }

            public void setText(String value) { objActivityLog.setText(value); }
            public String getText() { return objActivityLog.getText(); }

            public void setShowDeleted(bool value) { boolIncludeDeleted = value; }
            public void setTimeFilter_Start(long longTimeStamp_Start) { this.longTimeStamp_Start = longTimeStamp_Start; }
            public void setTimeFilter_End(long longTimeStamp_End) { this.longTimeStamp_End = longTimeStamp_End; }

            /// <summary>
            /// Returns a List&lt;ActivityLog&gt; ordered by created-on ascending, or null after
            /// showing the error if building or running the query threw.
            /// </summary>
            public IList Request()
            {
                try
                {
                   SQLiteDatabase objSQLiteDatabase       = new SQLiteDatabase();
                   String strSQL                          = "select *";
                   strSQL                                += " from " + ActivityLogEvents.ACTIVITY_LOG_TABLE;


                    // Every dictionary entry becomes a column like 'value' condition, and single
                    // quotes in the value are doubled so it stays one SQL literal; for example, a
                    // value of %it's% on the text column gives <text column> like '%it''s%'.
                    Dictionary<String, String> dict = objActivityLog.getDictData();

                    if (dict.Count > 0)
                    {
                        strSQL += " where ";

                        // Counts down so that "and" is written between entries but not after the
                        // last one; with two entries the result is a like 'x' and b like 'y'.
                        int intCounter = dict.Count;

                        foreach (KeyValuePair<string, string> item in dict)
                        {
                            strSQL += item.Key + " like '" + item.Value?.Replace("'", "''") + "'";
                            intCounter--;
                            if (intCounter > 0) strSQL += " and ";

                        }

                        // In this branch the where clause already has at least one condition, so
                        // each extra condition can start with "and". Excluding deleted rows means
                        // keeping only those whose deleted-on column is NULL.
                        if(!boolIncludeDeleted)
                        strSQL                            += " and " + ActivityLog.ACTIVITY_LOG_DELETED_ON + " is NULL";


                        if (longTimeStamp_Start != 0)
                        strSQL                            += " and " + ActivityLog.ACTIVITY_LOG_CREATED_ON + " > " + longTimeStamp_Start.ToString();

                        if (longTimeStamp_End != 0)
                        strSQL                            += " and " + ActivityLog.ACTIVITY_LOG_CREATED_ON + " < " + longTimeStamp_End.ToString();

                        // Rows come back oldest first here too, for the grid.
                        strSQL                            += " order by " + ActivityLog.ACTIVITY_LOG_CREATED_ON + " ASC;";

                    }
                    else //dict count is NOT greater than 0 characters
                    {
                        // With no column filters, "where" is written only when at least one of the
                        // deleted, start or end conditions will follow. With default settings the
                        // query becomes select * from ActivityLog where <deleted column> is NULL
                        // order by <created column> ASC;.
                        if (!boolIncludeDeleted || longTimeStamp_Start != 0 || longTimeStamp_End != 0)
                        strSQL                            += " where ";

                        if(!boolIncludeDeleted)
                        strSQL                            += ActivityLog.ACTIVITY_LOG_DELETED_ON + " is NULL ";

                       

                        // The start bound needs a leading "and" only when the deleted condition
                        // was written before it.
                        if (longTimeStamp_Start != 0)
                        strSQL                            += (!boolIncludeDeleted ? " and " : "") + ActivityLog.ACTIVITY_LOG_CREATED_ON + " > " + longTimeStamp_Start.ToString();


                        if (longTimeStamp_End != 0)
                        strSQL                            += " and " + ActivityLog.ACTIVITY_LOG_CREATED_ON + " < " + longTimeStamp_End.ToString();



                        strSQL += " order by " + ActivityLog.ACTIVITY_LOG_CREATED_ON + " ASC;";

                    }

                   // Each returned row becomes one ActivityLog through its DataRow constructor,
                   // keeping the query's order.
                   DataTable objDataTable                 = objSQLiteDatabase.GetDataTable(strSQL);
                   List<ActivityLog> objActivityLogList   = new List<ActivityLog>();

                   foreach (DataRow item in objDataTable.Rows)
                   {
                        objActivityLogList.Add(new ActivityLog(item));
                   }


                   return objActivityLogList;
                }             
                catch (Exception ex)
                {
                    // Any failure is shown with its stack trace, and the caller receives null
                    // instead of a list.
                    MessageBox.Show("The following error has occurred:\n\n" + ex.Message + "\r\n" + ex.StackTrace + "\r\n");
                    return null;
                }
            }
        }

        /// <summary>
        /// Single-row variant: same filters, but Request gives the first matching ActivityLog, or
        /// null when nothing matched.
        /// </summary>
        public class GetActivityLog : GetActivityLogCollection
        {
            public GetActivityLog() : base()
            {

            }

            /// <summary>
            /// Declared new rather than override, so a caller holding this object as
            /// GetActivityLogCollection or IBasicRequest still gets the list version.
            /// </summary>
            new public ActivityLog Request()
            {
                List<ActivityLog> list = (List<ActivityLog>)base.Request();

                if (list.Count > 0)
                    return list[0];
                else
                    return null;
            }
        }

        /// <summary>
        /// Fills a caller-supplied DataGridView with log rows, optionally limited to one calendar
        /// day and to entries whose text matches a search string.
        /// </summary>
        public class GetAllActivityLog2GridView
        {
            private DataGridView DGV;
            private bool boolShowDeleted;
            /// <summary>
            /// Stays default(DateTime) until setGetCondition_TimeFilter is called; Request treats
            /// year 1 as no day filter.
            /// </summary>
            private DateTime dtFilter;
            /// <summary>
            /// Stays null until set; Request skips the text filter when it is null or empty.
            /// </summary>
            private String strSearchText;


            public GetAllActivityLog2GridView(DataGridView DGV, bool boolShowDeleted)
            {
                this.DGV            = DGV;
                this.boolShowDeleted = boolShowDeleted;               

            }


            public void setGetCondition_TimeFilter(DateTime dtFilter)
            {
                this.dtFilter       = dtFilter;
            }

            public void setGetCondition_TextSearch(String strSearchText)
            {
                // The argument must not be null, because Trim is called on it; surrounding spaces
                // are dropped before searching.
                this.strSearchText  = strSearchText.Trim();
            }

            public void Request()
            {
                //Pull all records using this condition settings
                GetActivityLogCollection objGetActivityLogCollection = new GetActivityLogCollection();

                objGetActivityLogCollection.setShowDeleted(boolShowDeleted);

                // The day's local start and end are converted to UTC before becoming Unix seconds,
                // so the bounds follow the user's local calendar day. Because the query uses > and
                // <, rows stamped exactly on either bound are left out.
                if (dtFilter.Year != 1)
                {
                    long timestamp_start = WDutils.Utils.Unix.GetUnixTimestampSecondsFromDateTime(WDutils.Utils.Unix.GetDateTime_BeginningOfDay(dtFilter).ToUniversalTime());
                    long timestamp_end = WDutils.Utils.Unix.GetUnixTimestampSecondsFromDateTime(WDutils.Utils.Unix.GetDateTime_EndOfDay(dtFilter).ToUniversalTime());

                    objGetActivityLogCollection.setTimeFilter_Start(timestamp_start);
                    objGetActivityLogCollection.setTimeFilter_End(timestamp_end);
                }



                if (((this.strSearchText != "") && (this.strSearchText != null)))
                {
                    // Wrapping the text in % makes a contains-style pattern for SQL like, so the
                    // search meeting becomes %meeting%.
                    objGetActivityLogCollection.setText("%" + this.strSearchText + "%");
                }

                // May be null if the query failed; the row loop below checks for that, and the
                // columns are still set up either way.
                List<ActivityLog> objActivityLog_List = (List<ActivityLog>)objGetActivityLogCollection.Request();              

                //Calculate number of columns dynamically based on settings.Designer.cs entries
                System.Configuration.SettingsPropertyCollection settingsPropertyCollection = global::DALMEVIA.Properties.Settings.Default.Properties;
                // Counts the settings properties whose name contains ACTIVITY_LOG_ATTRIB.
                int columnCount = 0;

                foreach (System.Configuration.SettingsProperty sp in settingsPropertyCollection)
                {
                   
                        if (sp.Name.Contains("ACTIVITY_LOG_ATTRIB"))
                        {
                            columnCount++;
                        }                   
                }

                // Each row below supplies five values, and columns 0 to 4 are configured, so at
                // least one matching setting is needed; with exactly one, 4 + 1 = 5 columns match
                // the row shape.
                DGV.ColumnCount         = columnCount + 4; //add 4 columns for ID and timestamps



                // Old rows are cleared first, so repeated calls replace the grid's contents
                // instead of appending to them.
                DGV.Rows.Clear();


                //create the row
                if (objActivityLog_List != null)
                    foreach (ActivityLog objActivityLog in objActivityLog_List)
                    {
                        // Values fill the columns in this order: ID, created, modified, deleted
                        // text (a dash when the row is not deleted), and entry text.
                        DGV.Rows.Add(objActivityLog.getID(), objActivityLog.getCreatedOnDateTime().ToLocalTime().ToString(), objActivityLog.getModifiedOnDateTime().ToLocalTime().ToString(), objActivityLog.getDeletedOnDateTime2String(), objActivityLog.getText());

                    }

                DGV.Columns[0].HeaderText = "ID";
                DGV.Columns[0].Width = 40;
                DGV.Columns[0].Name = "ID";

                DGV.Columns[1].HeaderText = global::DALMEVIA.Properties.Resources.TXT_ACTIVITY_LOG_CREATED_ON;
                DGV.Columns[1].Name = global::DALMEVIA.Properties.Resources.TXT_ACTIVITY_LOG_CREATED_ON;
                DGV.Columns[1].Width = 110;

                DGV.Columns[2].HeaderText = global::DALMEVIA.Properties.Resources.TXT_ACTIVITY_LOG_MODIFIED_ON;
                DGV.Columns[2].Name = global::DALMEVIA.Properties.Resources.TXT_ACTIVITY_LOG_MODIFIED_ON;
                DGV.Columns[2].Width = 110;

                DGV.Columns[3].HeaderText = global::DALMEVIA.Properties.Resources.TXT_ACTIVITY_LOG_DELETED_ON;
                DGV.Columns[3].Name = global::DALMEVIA.Properties.Resources.TXT_ACTIVITY_LOG_DELETED_ON;
                DGV.Columns[3].Width = 110;
                DGV.Columns[3].HeaderCell.Style.ForeColor = System.Drawing.Color.Red;
                DGV.Columns[3].CellTemplate.Style.ForeColor = System.Drawing.Color.Red;
                // The deleted-on column is styled red but starts hidden.
                DGV.Columns[3].Visible = false;

                DGV.Columns[4].HeaderText = global::DALMEVIA.Properties.Resources.TXT_ACTIVITY_LOG_TEXT;
                DGV.Columns[4].Name = global::DALMEVIA.Properties.Resources.TXT_ACTIVITY_LOG_TEXT;
                DGV.Columns[4].Width = 595;

                // Rows arrive oldest first, so the last row is the newest entry; making its first
                // cell current moves the grid's focus there.
                if (DGV.Rows.Count > 0)
                { 
                    DGV.CurrentCell = null;
                    DGV.CurrentCell = DGV.Rows[DGV.Rows.Count - 1].Cells[0];
            }
            





            }
        }

        /// <summary>
        /// Writes a new row from an ActivityLog's timestamps and text; no ID is supplied here.
        /// </summary>
        public class InsertActivityLog : IBasicPublish
        {


            private ActivityLog                 objActivityLog;

            public InsertActivityLog(ActivityLog objActivityLog)
            {
                this.objActivityLog             = objActivityLog;
            }

            public void Publish()
            {
                SQLiteDatabase  objSQLiteDatabase       = new SQLiteDatabase();
                Dictionary<String, String> insData      = new Dictionary<String, String>();             

                // Timestamps go in as Unix seconds in text form, because the insert takes
                // column-to-string pairs.
                insData.Add(ActivityLog.ACTIVITY_LOG_CREATED_ON                 , objActivityLog.getCreatedOn().ToString());
                insData.Add(ActivityLog.ACTIVITY_LOG_MODIFIED_ON                , objActivityLog.getModifiedOn().ToString());
                // A deleted-on of 0 means not deleted, so the column is left out of the insert.
                if(objActivityLog.getDeletedOn().ToString() != "0")
                insData.Add(ActivityLog.ACTIVITY_LOG_DELETED_ON                 , objActivityLog.getDeletedOn().ToString());

                // The text column's name comes from application settings rather than from a
                // constant.
                insData.Add(global::DALMEVIA.Properties.Settings.Default.ACTIVITY_LOG_ATTRIB_TEXT, objActivityLog.getText());

                try
                {
                    objSQLiteDatabase.Insert(ActivityLogEvents.ACTIVITY_LOG_TABLE, insData);
                }
                catch (Exception ex)
                {
                    // Insert errors are shown and not rethrown, so Publish returns normally either
                    // way.
                    MessageBox.Show(ex.Message);
                }

            }

        }


        /// <summary>
        /// Writes an ActivityLog's text and deletion state back to its row, and always stamps
        /// modified-on with the current time.
        /// </summary>
        public class UpdateActivityLog : IBasicPublish
        {


            private ActivityLog objActivityLog;

            public UpdateActivityLog(ActivityLog objActivityLog)
            {
                this.objActivityLog = objActivityLog;
            }

            public void Publish()
            {
                SQLiteDatabase      objSQLiteDatabase  = new SQLiteDatabase();
                Dictionary<String, 
                           String>  updData            = new Dictionary<String, String>();

                updData.Add(ActivityLog.ACTIVITY_LOG_MODIFIED_ON   , WDutils.Utils.Unix.GetCurrentUnixTimestampSeconds().ToString());

                // Deleted-on carries three meanings here: a positive value is a deletion time to
                // store, -1 asks for the column to be cleared by writing null, and 0 or any other
                // negative value leaves the column as it is.
                if (objActivityLog.getDeletedOn() > 0)
                updData.Add(ActivityLog.ACTIVITY_LOG_DELETED_ON    , objActivityLog.getDeletedOn().ToString());

                if(objActivityLog.getDeletedOn() == -1)
                updData.Add(ActivityLog.ACTIVITY_LOG_DELETED_ON    , "null");

                updData.Add(global::DALMEVIA.Properties.Settings.Default.ACTIVITY_LOG_ATTRIB_TEXT, objActivityLog.getText());



                 
                try
                {
                    // Targets the row whose ID column equals the object's ID, which is placed into
                    // the condition as is.
                    objSQLiteDatabase.Update(ActivityLogEvents.ACTIVITY_LOG_TABLE, updData, ActivityLog.ACTIVITY_LOG_ID + "=" + objActivityLog.getID());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                 

            }


        }

        /// <summary>
        /// Soft delete: the row stays in the table but gets a deleted-on time, which hides it from
        /// queries that exclude deleted rows.
        /// </summary>
        public class DeleteActivityLog : IBasicPublish
        {


            private String strActivityLogID = "";

            public DeleteActivityLog(String strActivityLogID)
            {
                this.strActivityLogID       = strActivityLogID;
            }

            public void Publish()
            {
                GetActivityLog getActivityLog           = new GetActivityLog();
                // Deleted rows must be searchable here; otherwise an ID whose row is already
                // deleted would not be found.
                getActivityLog.setShowDeleted(true);
                getActivityLog.setID(strActivityLogID);

                ActivityLog objActivityLog              = getActivityLog.Request();
                // The current time is positive, so UpdateActivityLog stores it; the same update
                // also refreshes modified-on.
                objActivityLog.setDeletedOn(WDutils.Utils.Unix.GetCurrentUnixTimestampSeconds());

                UpdateActivityLog updatedActivityLog    = new UpdateActivityLog(objActivityLog);
                updatedActivityLog.Publish();

            }


        }

        /// <summary>
        /// Undoes a soft delete by sending the -1 marker through UpdateActivityLog.
        /// </summary>
        public class RestoreActivityLog : IBasicPublish
        {


            private String strActivityLogID = "";

            public RestoreActivityLog(String strActivityLogID)
            {
                this.strActivityLogID       = strActivityLogID;
            }

            public void Publish()
            {
                GetActivityLog getActivityLog           = new GetActivityLog();
                // Must include deleted rows, because the row being restored is normally a deleted
                // one.
                getActivityLog.setShowDeleted(true);
                getActivityLog.setID(strActivityLogID);

                ActivityLog objActivityLog              = getActivityLog.Request();
                // -1 is the value that UpdateActivityLog turns into a null deleted-on.
                objActivityLog.setDeletedOn(-1);

                UpdateActivityLog updatedActivityLog    = new UpdateActivityLog(objActivityLog);
                updatedActivityLog.Publish();

            }


        }

        /// <summary>
        /// Removes the row from the table entirely, so afterwards there is no row left for
        /// RestoreActivityLog to find.
        /// </summary>
        public class PermanentDeleteActivityLog : IBasicPublish
        {


            private String strActivityLogID;

            public PermanentDeleteActivityLog(String strActivityLogID)
            {
                this.strActivityLogID = strActivityLogID;
            }

            public void Publish()
            {
                SQLiteDatabase objSQLiteDatabase        = new SQLiteDatabase();


                // The ID is quoted, with any single quotes doubled.
                objSQLiteDatabase.Delete(ActivityLogEvents.ACTIVITY_LOG_TABLE, ActivityLog.ACTIVITY_LOG_ID + " = '" + this.strActivityLogID?.Replace("'", "''") + "'");
            }


        }

        /// <summary>
        /// Totals the time logged on one day and flags whether that day was marked as a holiday.
        /// </summary>
        public class GetActivityLogWorkingHoursPerDay : IBasicRequest
        {
            private bool boolIncludeDeleted;
            private DateTime DTDay;

            public GetActivityLogWorkingHoursPerDay()
            {
                boolIncludeDeleted          = false;
                // Defaults to today in local time until setDay is called.
                DTDay = DateTime.Now;
            }

            public void setShowDeleted      (bool value)   { boolIncludeDeleted = value;    }
            public void setDay              (DateTime DTDay)    { this.DTDay = DTDay;       }

            /// <summary>
            /// Returns three doubles: worked hours, worked seconds, and 1 or 0 for the holiday
            /// flag.
            /// </summary>
            public IList Request()
            {
                List<Double>                retval = new List<Double>();
                // Non-deleted records for that day (select *)

                long timestamp_start = WDutils.Utils.Unix.GetUnixTimestampSecondsFromDateTime(WDutils.Utils.Unix.GetDateTime_BeginningOfDay(DTDay).ToUniversalTime());
                long timestamp_end = WDutils.Utils.Unix.GetUnixTimestampSecondsFromDateTime(WDutils.Utils.Unix.GetDateTime_EndOfDay(DTDay).ToUniversalTime());
                GetActivityLogCollection objGetActivityLogCollection = new GetActivityLogCollection();
                objGetActivityLogCollection.setShowDeleted(boolIncludeDeleted);
                objGetActivityLogCollection.setTimeFilter_Start(timestamp_start);
                objGetActivityLogCollection.setTimeFilter_End(timestamp_end);
                List<ActivityLog> list = new List<ActivityLog>();
                List<ActivityLog> raw = (List<ActivityLog>)objGetActivityLogCollection.Request();
                // Sorting here makes the total independent of the order the query returned rows
                // in. A failed query (null) leaves the list empty.
                if (raw != null)
                list = raw.OrderBy(activity => activity.getCreatedOn()).ToList();

                // A span_start of -1 means no span is open, and the next entry opens one at its
                // own created time.
                long span_start = -1;
                long span_end = -1;
                long total_worked_seconds = 0;
                bool isHoliday = false;

                foreach (ActivityLog item in list)
                {
                    if (span_start == -1)
                        span_start = item.getCreatedOn();

                    span_end = item.getCreatedOn();

                    // An entry marks the day as a holiday when its text contains HOLIDAY in any
                    // case, or equals CO ignoring case.
                    if(item.getText().ToUpper().Contains("HOLIDAY") || item.getText().ToUpper() == "CO")
                    {
                        isHoliday = true;
                    }


                    // An entry whose text is exactly >>out closes the open span and adds its
                    // length. For example, entries at 09:00, 12:00 (>>out), 13:00 and 17:00 give 3
                    // h plus 4 h, which is 25200 seconds or 7.0 hours. An >>out with no span open
                    // opens and closes a span at the same moment and adds 0.
                    if (item.getText() == ">>out")
                    {
                        span_end = item.getCreatedOn();
                        total_worked_seconds += (span_end - span_start);
                        span_start = -1;
                    }
                    else
                    if (list[list.Count - 1].getID() == item.getID())   //in-case the last entry has no >> out, take account the time anyway
                    {
                        span_end = item.getCreatedOn();
                        total_worked_seconds += (span_end - span_start);
                        span_start = -1;
                    }
                }

                // Dividing by 3600d keeps fractional hours, so 5400 seconds gives 1.5; a day with
                // no entries returns 0, 0, 0.
                retval.Add(total_worked_seconds / 3600d);
                retval.Add(total_worked_seconds);
                retval.Add(isHoliday ? 1d : 0d);

                return retval;
            }
        }
    }
}
