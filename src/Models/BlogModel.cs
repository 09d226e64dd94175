/*
 * Keeps one process-wide in-memory list of blog entries, seeded with five samples, and hands out
 * the newest ones under a lock. The static constructor builds the single instance, so every caller
 * shares the same list.
 */
namespace Day26.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;

    public class BlogModel
    {
        private const string LoremIpsum = "Lorem ipsum dolor sit amet, consectetur adipiscing elit. Sed elementum tellus vel erat commodo lacinia. Cum sociis natoque penatibus et magnis dis parturient montes, nascetur ridiculus mus. Nunc mauris dui, interdum sit amet condimentum ut, porttitor nec felis. Nullam sagittis eros non diam porta id consequat eros tincidunt. Proin arcu quam, vehicula sed cursus nec, consectetur in tortor. Curabitur magna tellus, venenatis id fringilla vel, elementum at risus. Nam mauris turpis, luctus sit amet mattis quis, interdum sed nisi.";

        public static BlogModel Instance { get; private set; }

        /// <summary>
        /// Runs once, before Instance is first read, so callers never see Instance as null.
        /// </summary>
        static BlogModel()
        {
            BlogModel.Instance = new BlogModel();
        }

        private List<BlogEntry> mEntries = new List<BlogEntry>(); 

        /// <summary>
        /// Private so that Instance is the only object; each sample takes its creation time from
        /// the clock as it is added, so samples may tie on time.
        /// </summary>
        private BlogModel()
        {
            mEntries.Add(new BlogEntry() { Name = "Alice", Title = "Test 1", Text = LoremIpsum });
            mEntries.Add(new BlogEntry() { Name = "Alice", Title = "Test 2", Text = LoremIpsum });
            mEntries.Add(new BlogEntry() { Name = "Bob", Title = "Test 1", Text = LoremIpsum });
            mEntries.Add(new BlogEntry() { Name = "Bob", Title = "Test 3", Text = LoremIpsum });
            mEntries.Add(new BlogEntry() { Name = "Carol", Title = "Test 4", Text = LoremIpsum });
        }

        public IEnumerable<BlogEntry> GetNewestEntries(int count)
        {
            lock (mEntries)
            {
                // Sorts in place, newest first: comparing rhs to lhs reverses the usual order, so
                // a later Created comes earlier.
                mEntries.Sort((lhs, rhs) => rhs.Created.CompareTo(lhs.Created));

                // Requests sort in turn, and each gets its own copy, which a later sort can't change.
                // A count of zero or less yields nothing, and a count above the list size yields every
                // entry.
                return mEntries.Take(count).ToList();
            }
        }
    }
}
