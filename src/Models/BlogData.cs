/*
 * Holds what the blog page shows: entries stamped with a creation time, and a user name paired
 * with those entries.
 */
namespace Day26.Models
{
    using System;
    using System.Collections.Generic;
    using System.Web;

    public class BlogEntry
    {
        public BlogEntry()
        {
            // Local clock time, and the private setter keeps it from changing after construction.
            Created = DateTime.Now;
        }

        public DateTime Created { get; private set; }
        
        public string Name { get; set; }

        public string Title { get; set; }

        public string Text { get; set; }
    }

    public class BlogData
    {
        public string Username { get; set; }

        public IEnumerable<BlogEntry> Entries { get; set; }
    }
}
