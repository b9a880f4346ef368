/*
 * Runs the generated Treatment entity against the real database. A row is inserted with AddNew,
 * its columns are set and Save writes it, and the stored row comes back through LoadByPrimaryKey
 * or through a query built on the entity's Where and Query objects. The tests check reading typed
 * and string columns, filtering, ordering and distinct results, and updating and deleting a row.
 * The query test picks a random group so that it only sees the rows it made itself.
 */
using System;
using System.Collections.Generic;
using FenroDor;
using MyGeneration.dOOdads;
using Xunit;

namespace Backend.Tests
{
    // The generated FenroDor entities on the real database, as the service uses them.
    public class EntityTests
    {
        /// <summary>
        /// Group numbers are drawn from 1000000 up to int.MaxValue - 1, so a test's group is
        /// unlikely to match rows left by earlier runs, and any filter on the group sees only that
        /// test's rows.
        /// </summary>
        private static readonly Random Random = new Random();

        /// <summary>
        /// AddNew must come before the column setters because it creates the row they write to.
        /// After Save, the entity holds the ID that the database assigned, which callers then use
        /// to load the row back.
        /// </summary>
        private static Treatment NewTreatment(string name, int group, DateTime created)
        {
            Treatment t = new Treatment();
            t.AddNew();
            t.Name = name;
            t.Active = true;
            t.CreationDate = created;
            t.GroupID = group;
            t.Save();
            return t;
        }

        [Fact]
        public void SavedRowLoadsBackByPrimaryKey()
        {
            DateTime created = new DateTime(2026, 3, 4, 10, 30, 0);
            int group = Random.Next(1000000, int.MaxValue);
            Treatment saved = NewTreatment("Filling", group, created);
            Assert.True(saved.ID > 0);

            Treatment loaded = new Treatment();
            Assert.True(loaded.LoadByPrimaryKey(saved.ID));
            Assert.Equal("Filling", loaded.Name);
            Assert.True(loaded.Active);
            Assert.Equal(created, loaded.CreationDate);
            Assert.Equal(group, loaded.GroupID);
            // The s_ properties return columns as strings; Description is never set, and it reads
            // back as an empty string.
            Assert.Equal(group.ToString(), loaded.s_GroupID);
            Assert.Equal(saved.ID.ToString(), loaded.s_ID);
            Assert.Equal(string.Empty, loaded.s_Description);
            // A key that matches no row makes LoadByPrimaryKey return false.
            Assert.False(new Treatment().LoadByPrimaryKey(-1));
        }

        [Fact]
        public void QueryLoadFiltersOrdersAndDistinct()
        {
            int group = Random.Next(1000000, int.MaxValue);
            DateTime day = new DateTime(2026, 5, 1);
            // Rows are created on day+1, +2, +3 and +9. The day+9 "A" is outside the Between range
            // and is not in the In list, and "C" is removed by NotEqual, so the query returns A
            // then B.
            Treatment b = NewTreatment("B", group, day.AddDays(1));
            Treatment a = NewTreatment("A", group, day.AddDays(2));
            Treatment c = NewTreatment("C", group, day.AddDays(3));
            NewTreatment("A", group, day.AddDays(9));

            Treatment q = new Treatment();
            q.Where.GroupID.Value = group;
            q.Where.CreationDate.Operator = WhereParameter.Operand.Between;
            q.Where.CreationDate.BetweenBeginValue = day;
            q.Where.CreationDate.BetweenEndValue = day.AddDays(5);
            // For In, the IDs are passed as a single comma-joined string.
            q.Where.ID.Value = b.ID + "," + a.ID + "," + c.ID;
            q.Where.ID.Operator = WhereParameter.Operand.In;
            q.Where.Name.Value = "C";
            q.Where.Name.Operator = WhereParameter.Operand.NotEqual;
            q.Query.AddOrderBy("Name", WhereParameter.Dir.ASC);
            Assert.True(q.Query.Load());
            List<string> names = new List<string>();
            // Load leaves the first row current, so a do-while reads it before MoveNext steps on
            // and returns false after the last row.
            do names.Add(q.Name); while (q.MoveNext());
            Assert.Equal(new[] { "A", "B" }, names);

            Treatment later = new Treatment();
            later.Where.GroupID.Value = group;
            // GreaterThan day+2 matches C on day+3 and the second A on day+9, which gives 2 rows;
            // the A on day+2 itself is excluded.
            later.Where.CreationDate.Value = day.AddDays(2);
            later.Where.CreationDate.Operator = WhereParameter.Operand.GreaterThan;
            Assert.True(later.Query.Load());
            Assert.Equal(2, later.DefaultView.Count);

            Treatment distinct = new Treatment();
            distinct.Where.GroupID.Value = group;
            distinct.Query.Distinct = true;
            distinct.Query.AddResultColumn("Name");
            distinct.Query.AddOrderBy("Name", WhereParameter.Dir.ASC);
            Assert.True(distinct.Query.Load());
            // The distinct names are A, B and C, so 3 rows; ascending order puts A first, and A is
            // the current row.
            Assert.Equal(3, distinct.DefaultView.Count);
            Assert.Equal("A", distinct.Name);

            Treatment none = new Treatment();
            none.Where.GroupID.Value = group;
            none.Where.Name.Value = "Z";
            // When nothing matches, Load returns false and the view is empty.
            Assert.False(none.Query.Load());
            Assert.Equal(0, none.DefaultView.Count);
        }

        [Fact]
        public void SaveWritesChangesAndDeletes()
        {
            Treatment t = NewTreatment("Old", 3, DateTime.Today);
            t.Name = "New";
            // An empty string set through the string property is expected to read back as empty
            // after the reload.
            t.s_GroupID = "";
            t.Save();

            Treatment changed = new Treatment();
            Assert.True(changed.LoadByPrimaryKey(t.ID));
            Assert.Equal("New", changed.Name);
            Assert.Equal(string.Empty, changed.s_GroupID);

            // Save after MarkAsDeleted removes the row, so loading its ID fails afterwards.
            changed.MarkAsDeleted();
            changed.Save();
            Assert.False(new Treatment().LoadByPrimaryKey(t.ID));
        }
    }
}
