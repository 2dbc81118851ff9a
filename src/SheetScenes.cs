/*
 * Holds the scene table as 20 Scenes rows filled by Init, reachable through named getters, by
 * position, by id, by random pick or by foreach. Until Init runs, _rows holds 20 null slots. In
 * that state the named getters and the int indexer return null, while the id indexer and
 * ContainsKey throw on the first null row. Init swaps in a new array, and every member reads
 * whatever array _rows holds at the time.
 */
using System;
using System.Collections;
using UnityEngine;

namespace DataTypes
{
    public class SheetScenes: System.Collections.IEnumerable
    {
		/// <summary>
		/// Fixed timestamp set on each instance; nothing in this class reads it.
		/// </summary>
		public DateTime updated = new DateTime(2020, 8, 4, 12, 32, 7);
        /// <summary>
        /// Column descriptions in the same order as the Scenes constructor parameters.
        /// </summary>
        public readonly String[] labels = new String[]
                    {@"string id",@"int unlock",@"int type",};

        /// <summary>
        /// Each named getter uses the position of its row in Init; for example, puzzle_1 reads 15,
        /// the 16th row.
        /// </summary>
        public Scenes ho1 { get { return _rows[0]; } }
        public Scenes ho2 { get { return _rows[1]; } }
        public Scenes ho3 { get { return _rows[2]; } }
        public Scenes ho4 { get { return _rows[3]; } }
        public Scenes ho5 { get { return _rows[4]; } }
        public Scenes ho6 { get { return _rows[5]; } }
        public Scenes ho7 { get { return _rows[6]; } }
        public Scenes ho8 { get { return _rows[7]; } }
        public Scenes ho9 { get { return _rows[8]; } }
        public Scenes ho10 { get { return _rows[9]; } }
        public Scenes ho11 { get { return _rows[10]; } }
        public Scenes ho12 { get { return _rows[11]; } }
        public Scenes ho13 { get { return _rows[12]; } }
        public Scenes ho14 { get { return _rows[13]; } }
        public Scenes ho15 { get { return _rows[14]; } }
        public Scenes puzzle_1 { get { return _rows[15]; } }
        public Scenes puzzle_2 { get { return _rows[16]; } }
        public Scenes puzzle_3 { get { return _rows[17]; } }
        public Scenes puzzle_4 { get { return _rows[18]; } }
        public Scenes puzzle_5 { get { return _rows[19]; } }

        private Scenes[] _rows = new Scenes[20];

        /// <summary>
        /// Builds the 20 rows. ho1 to ho15 have type 0 and unlock values rising from 0 to 4, while
        /// puzzle_1 to puzzle_5 have type 1 and unlock 3. Each call creates new objects, so
        /// references taken earlier keep the old rows.
        /// </summary>
        public void Init()
		{_rows = new Scenes[] {
			new Scenes("ho1",0,0),
			new Scenes("ho2",1,0),
			new Scenes("ho3",2,0),
			new Scenes("ho4",2,0),
			new Scenes("ho5",2,0),
			new Scenes("ho6",2,0),
			new Scenes("ho7",2,0),
			new Scenes("ho8",2,0),
			new Scenes("ho9",3,0),
			new Scenes("ho10",3,0),
			new Scenes("ho11",3,0),
			new Scenes("ho12",3,0),
			new Scenes("ho13",4,0),
			new Scenes("ho14",4,0),
			new Scenes("ho15",4,0),
			new Scenes("puzzle_1",3,1),
			new Scenes("puzzle_2",3,1),
			new Scenes("puzzle_3",3,1),
			new Scenes("puzzle_4",3,1),
			new Scenes("puzzle_5",3,1),}; }

        public IEnumerator GetEnumerator()
        {
            return new SheetEnumerator(this);
        }
        
        public int Length
        {
            get { return _rows.Length; }
        }

        public Scenes this[int index]
        {
            get { return _rows[index]; }
        }

        /// <summary>
        /// Linear scan that returns the first row whose id equals the argument under ordinal string
        /// equality, or null when none matches.
        /// </summary>
        public Scenes this[string id]
        {
            get
            {
                for (int i = 0; i < _rows.Length; ++i)
                {
                    if (_rows[i].id == id)
                        return _rows[i];
                }
                return null;
            }
        }
        
        public bool ContainsKey(string key)
        {
            for (int i = 0; i < _rows.Length; ++i)
            {
                if (_rows[i].id == key)
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns the internal array itself, not a copy, so writes into it change what every
        /// getter returns.
        /// </summary>
        public Scenes[] ToArray()
        {
            return _rows;
        }

        /// <summary>
        /// Random.Range with int arguments excludes the upper bound, so after Init the index runs
        /// from 0 to 19 and any row can be picked.
        /// </summary>
        public Scenes Random()
        {
            return _rows[UnityEngine.Random.Range(0,_rows.Length)];
        }

        /// <summary>
        /// Same index walk as the language sheet's enumerator, over the scene rows.
        /// </summary>
        class SheetEnumerator : System.Collections.IEnumerator
        {
            private SheetScenes sheet;
            public SheetEnumerator(SheetScenes sheet)
            {
                this.sheet = sheet;
            }
            int idx = -1;

            public bool MoveNext()
            {
                if (idx < sheet._rows.Length - 1)
                {
                    idx++;
                    return true;
                }
                return false;
            }

            public void Reset()
            {
                idx = -1;
            }

            public object Current
            {
                get
                {
                    return sheet._rows[idx];
                }
            }
        }
    }
}
