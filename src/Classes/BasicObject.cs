/*
 * Base for table records: it holds created, modified and deleted times as Unix seconds, plus a
 * string dictionary of the record's other properties. Both constructors stamp created and modified
 * with the current time, while deleted stays 0, which reads as not deleted.
 */
using System;
using System.Collections.Generic;

namespace DALMEVIA.Classes
{
    public class BasicObject                        //All Tables should inherit this properties such as time
    {
        protected long intCreatedOn;
        protected long intModifiedOn;
        protected long intDeletedOn;

        protected Dictionary<String, String> dictData;  //This is a dictionary containing the object properties
        public BasicObject()                            //using string data type to accomodate flexibility
        {
            dictData        = new Dictionary<String, String>();
            intCreatedOn    = WDutils.Utils.Unix.GetCurrentUnixTimestampSeconds();
            intModifiedOn   = WDutils.Utils.Unix.GetCurrentUnixTimestampSeconds();
        }

        /// <summary>
        /// Keeps the caller's dictionary itself rather than a copy, so later changes on either side
        /// are shared.
        /// </summary>
        public BasicObject(Dictionary<String, String> dictData)
        {
            this.dictData  = dictData;
            intCreatedOn = WDutils.Utils.Unix.GetCurrentUnixTimestampSeconds();
            intModifiedOn = WDutils.Utils.Unix.GetCurrentUnixTimestampSeconds();
        }


        /// <summary>
        /// Returns the live dictionary; GetActivityLogCollection reads its entries as filter
        /// conditions, so changes made through this reference change the query.
        /// </summary>
        public Dictionary<String, String> getDictData()                 { return dictData; }
        public void setDictData(Dictionary<String, String> dictData)    { this.dictData     = dictData; }

        public void setCreatedOn(long intCreatedOn) { this.intCreatedOn = intCreatedOn; }
        public long getCreatedOn()                      { return intCreatedOn; }
        public void setModifiedOn(long intModifiedOn) { this.intModifiedOn = intModifiedOn; }
        public long getModifiedOn()                     { return intModifiedOn; }
        public void setDeletedOn(long intDeletedOn) { this.intDeletedOn = intDeletedOn; }
        public long getDeletedOn()                      { return intDeletedOn; }

        public DateTime getCreatedOnDateTime() { return WDutils.Utils.Unix.DateTimeFromUnixTimestampSeconds(this.intCreatedOn); }
        public DateTime getModifiedOnDateTime() { return WDutils.Utils.Unix.DateTimeFromUnixTimestampSeconds(this.intModifiedOn); }
        public DateTime getDeletedOnDateTime() { return WDutils.Utils.Unix.DateTimeFromUnixTimestampSeconds(this.intDeletedOn); }

        public String getDeletedOnDateTime2String() 
        {
            // 0 is the not-deleted value and shows as a dash; any other value is shown as a local
            // date and time.
            if (this.intDeletedOn == 0)
                return "-";
            else
                return WDutils.Utils.Unix.DateTimeFromUnixTimestampSeconds(this.intDeletedOn).ToLocalTime().ToString();
        }

    }
}
