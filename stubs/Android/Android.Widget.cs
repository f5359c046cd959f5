// Stand-in for Android.Widget of Mono.Android: the widgets the app's layouts hold, the array
// adapters that fill its lists and spinner, and Toast.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.StandIn;
using Android.Views;

namespace Android.Widget
{
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }
    }

    public class TextView : View
    {
        public TextView(Context context) : base(context)
        {
        }

        public string Text { get; set; } = string.Empty;

        internal override void Render(List<string> lines) => lines.Add($"{IdName}: {Text}");
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }

        internal override void Render(List<string> lines) => lines.Add($"{IdName}: \"{Text}\"");
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }

        internal override void Render(List<string> lines) => lines.Add($"{IdName}: [{Text}]");
    }

    public class ArrayAdapter
    {
        protected ArrayAdapter()
        {
        }

        public virtual int Count => 0;

        public virtual object GetItem(int position) => null;

        /// <summary>The first position holding that item, or -1.</summary>
        public int GetPosition(object item)
        {
            for (int i = 0; i < Count; i++)
                if (Equals(GetItem(i), item))
                    return i;
            return -1;
        }

        /// <summary>
        /// This call is ignored here; Android uses the given layout for the drop-down rows.
        /// </summary>
        public void SetDropDownViewResource(int resource)
        {
        }

        public static ArrayAdapter CreateFromResource(Context context, int textArrayResId, int textViewResId)
        {
            return new ArrayAdapter<string>(context, textViewResId, Device.Current.StringArray(textArrayResId));
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        readonly IList<T> objects;

        /// <summary>
        /// Context and textViewResourceId are ignored here; Android inflates that layout for each
        /// row.
        /// </summary>
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects)
        {
            this.objects = objects;
        }

        public override int Count => objects.Count;

        public override object GetItem(int position) => objects[position];
    }

    public class AdapterView : View
    {
        public AdapterView(Context context) : base(context)
        {
        }

        public virtual ArrayAdapter Adapter { get; set; }

        public object GetItemAtPosition(int position) => Adapter.GetItem(position);

        internal void CheckPosition(int position)
        {
            if (Adapter == null || position < 0 || position >= Adapter.Count)
                throw new DeviceException($"{IdName} has no item {position}");
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context)
        {
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        internal void PerformItemClick(int position)
        {
            CheckPosition(position);
            ItemClick?.Invoke(this, new ItemClickEventArgs(position));
        }

        internal override void Render(List<string> lines)
        {
            lines.Add($"{IdName}:");
            for (int i = 0; i < (Adapter?.Count ?? 0); i++)
                lines.Add($"  {i,3}  {Adapter.GetItem(i)}");
        }
    }

    public class Spinner : AdapterView
    {
        int selected = -1;

        public Spinner(Context context) : base(context)
        {
        }

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        /// <summary>As on Android, setting an adapter with items selects item 0 and says so.</summary>
        public override ArrayAdapter Adapter
        {
            get => base.Adapter;
            // Here ItemSelected fires at once inside the setter, whereas Android delivers it
            // later, during layout.
            set
            {
                base.Adapter = value;
                selected = -1;
                if (value != null && value.Count > 0)
                    Select(0);
            }
        }

        public void SetSelection(int position) => Select(position);

        /// <summary>
        /// This fires ItemSelected even when the position is already selected, whereas Android
        /// reports only a change of selection.
        /// </summary>
        internal void Select(int position)
        {
            CheckPosition(position);
            selected = position;
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(position));
        }

        internal override void Render(List<string> lines)
        {
            lines.Add($"{IdName}: <{(selected < 0 ? "" : Adapter.GetItem(selected))}>");
        }
    }

    public enum ToastLength
    {
        Short,
        Long
    }

    public class Toast
    {
        readonly string text;

        Toast(string text)
        {
            this.text = text;
        }

        /// <summary>
        /// Context and duration are ignored here; Android shows the text for a short or long time.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        public void Show() => Device.Current.Notice("toast: " + text);
    }
}
