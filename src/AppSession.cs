/*
 * Holds the mutable state of one collection run: search settings, paging and scroll position,
 * collected targets and leads, logs, seen ids and counters. The constructor sets every field to a
 * default, so no string or list starts out null. SetData later swaps in new result and log lists
 * and stamps the update time.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        // Core properties
        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }

        /// <summary>
        /// The constructor sets this to 10 before any caller changes it.
        /// </summary>
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        /// <summary>
        /// Page and ScrollKe both start at 1, so they count from one rather than zero.
        /// </summary>
        public int Page { get; set; }
        public int ScrollKe { get; set; }
        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }

        // Settings
        public AppSettings Cfg { get; set; }

        // Data collections
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }

        /// <summary>
        /// Both id lists start empty, and nothing in this class prevents duplicate entries.
        /// </summary>
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }

        // Counters
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }

        // Timestamps
        public DateTime LastUpdate { get; set; }

        // Constructor
        public AppSession(string code, string name, AppSettings cfg)
        {
           
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";

            // Initialize with default values first
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;

            Cfg = cfg;

            // Initialize collections
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();

            // Initialize counters
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;

            // The time is kept in UTC here and in SetData alike.
            LastUpdate = DateTime.UtcNow;
        }

        public void SetData(List<Lead> results, List<Log> logs)
        {
            // The caller's lists are stored by reference, so later changes to them show through
            // the session. Passing null leaves Results or Logs null.
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
