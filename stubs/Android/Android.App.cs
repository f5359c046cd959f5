// Stand-in for Android.App of Mono.Android: Activity, its [Activity] attribute and AlertDialog.
// The activity's lifecycle is driven by the stand-in device (Device.cs).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.StandIn;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class Activity : Context
    {
        internal View Content { get; private set; }

        public Intent Intent { get; set; }

        /// <summary>
        /// This body is empty here, so an override of OnCreate, OnResume or OnPause that never
        /// calls the base still runs, whereas Android throws SuperNotCalledException.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        internal void PerformCreate() => OnCreate(null);

        internal void PerformResume() => OnResume();

        internal void PerformPause() => OnPause();

        public void SetContentView(int layoutResID)
        {
            Content = Device.Current.Inflate(layoutResID, this);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)Content?.FindViewById(id);
        }

        /// <summary>
        /// Here this always returns true and ignores the feature; Android returns whether the
        /// feature is supported and throws if content has already been set.
        /// </summary>
        public bool RequestWindowFeature(WindowFeatures featureId)
        {
            return true;
        }
    }

    public class AlertDialog
    {
        readonly SortedDictionary<int, (string Text, EventHandler<DialogClickEventArgs> Handler)> buttons =
            new SortedDictionary<int, (string, EventHandler<DialogClickEventArgs>)>();

        AlertDialog(Context context)
        {
            Owner = context;
        }

        internal Context Owner { get; }
        internal string Title { get; private set; }
        internal string Message { get; private set; }
        internal IEnumerable<(string Text, EventHandler<DialogClickEventArgs> Handler)> Buttons => buttons.Values;

        public void SetTitle(string title) => Title = title;

        public void SetIcon(int iconId)
        {
        }

        public void SetMessage(string message) => Message = message;

        /// <summary>The positive button.</summary>
        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => buttons[1] = (text, handler);

        /// <summary>The negative button.</summary>
        public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler) => buttons[2] = (text, handler);

        public void Show() => Device.Current.ShowDialog(this);

        public class Builder
        {
            readonly Context context;

            public Builder(Context context)
            {
                this.context = context;
            }

            public AlertDialog Create() => new AlertDialog(context);
        }
    }
}
