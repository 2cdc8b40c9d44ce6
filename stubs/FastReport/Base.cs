// Stand-in for FastReport .NET (FastReport.Base and its object tree): the base of every report
// object, with the name, parent and children the callers in src use (FindObject, CreateUniqueName,
// Objects.Add/Remove, AddChild).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace FastReport
{
    public abstract class Base : Component
    {
        public string Name { get; set; } = "";

        /// <summary>The object this one belongs to (page, band, report), or null.</summary>
        internal Base Parent { get; set; }

        /// <summary>The report this object belongs to, or null while it is not added to one.</summary>
        public Report Report
        {
            get
            {
                Base b = this;
                while (b != null && !(b is Report))
                {
                    b = b.Parent;
                }
                return (Report)b;
            }
        }

        /// <summary>Name stem for CreateUniqueName, e.g. "Text" gives Text1, Text2, ...</summary>
        protected abstract string BaseName { get; }

        /// <summary>Direct children of this object.</summary>
        internal virtual IEnumerable<Base> Children
        {
            get { yield break; }
        }

        internal IEnumerable<Base> AllObjects()
        {
            foreach (Base kind in Children)
            {
                yield return kind;
                foreach (Base klein in kind.AllObjects())
                {
                    yield return klein;
                }
            }
        }

        /// <summary>
        /// Gives this object the first name BaseName + n (n = 1, 2, ...) that no other object in its
        /// report (or, when not yet in a report, its own tree) carries.
        /// </summary>
        public void CreateUniqueName()
        {
            Base wortel = this;
            while (wortel.Parent != null)
            {
                wortel = wortel.Parent;
            }
            var inGebruik = new HashSet<string>();
            if (wortel != this)
            {
                inGebruik.Add(wortel.Name);
            }
            foreach (Base b in wortel.AllObjects())
            {
                if (b != this)
                {
                    inGebruik.Add(b.Name);
                }
            }
            int n = 1;
            while (inGebruik.Contains(BaseName + n))
            {
                n++;
            }
            Name = BaseName + n;
        }

        /// <summary>The first object below this one with the given name, or null.</summary>
        public Base FindObject(string name)
        {
            foreach (Base b in AllObjects())
            {
                if (b.Name == name)
                {
                    return b;
                }
            }
            return null;
        }

        internal void ZetKind(Base kind)
        {
            if (kind != null)
            {
                kind.Parent = this;
            }
        }
    }

    /// <summary>A list of report objects that makes its owner the parent of what is added.</summary>
    public class ObjectCollection : Collection<Base>
    {
        private readonly Base eigenaar;

        internal ObjectCollection(Base eigenaar)
        {
            this.eigenaar = eigenaar;
        }

        protected override void InsertItem(int index, Base item)
        {
            base.InsertItem(index, item);
            eigenaar.ZetKind(item);
        }

        protected override void SetItem(int index, Base item)
        {
            base.SetItem(index, item);
            eigenaar.ZetKind(item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
        }
    }

    /// <summary>The pages of a report.</summary>
    public class PageCollection : Collection<ReportPage>
    {
        private readonly Report eigenaar;

        internal PageCollection(Report eigenaar)
        {
            this.eigenaar = eigenaar;
        }

        protected override void InsertItem(int index, ReportPage item)
        {
            base.InsertItem(index, item);
            eigenaar.ZetKind(item);
        }
    }
}
