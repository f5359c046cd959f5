// Stand-in for Android.Views of Mono.Android: View, ViewGroup and the window features.
// Each view also prints itself on the stand-in device's screen.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Views
{
    public enum WindowFeatures
    {
        NoTitle = 1
    }

    public class View
    {
        public View(Context context)
        {
        }

        public int Id { get; set; }

        /// <summary>The name after "@+id/" in the layout, or null for a view made in code.</summary>
        internal string IdName { get; set; }

        public event EventHandler Click;

        internal void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        internal virtual IEnumerable<View> Tree()
        {
            yield return this;
        }

        internal View FindViewById(int id)
        {
            foreach (var view in Tree())
                if (view.Id == id)
                    return view;
            return null;
        }

        internal virtual void Render(List<string> lines)
        {
        }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public void AddView(View child) => children.Add(child);

        internal override IEnumerable<View> Tree()
        {
            yield return this;
            foreach (var child in children)
                foreach (var view in child.Tree())
                    yield return view;
        }

        internal override void Render(List<string> lines)
        {
            foreach (var child in children)
                child.Render(lines);
        }
    }
}
