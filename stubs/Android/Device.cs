// Stand-in for the Android device itself: the activity stack and its lifecycle, layouts read from
// the app's Resources, dialogs, toasts, intents handed to outside apps, one network (Wi-Fi) and the
// GPS. The start program (stubs/Device) and the tests drive it with the commands of README.md, one
// line each, and it prints the screen after each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.Net;
using Android.Net.Wifi;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Connectivity.Plugin;
using Geolocator.Plugin;

namespace Android.StandIn
{
    /// <summary>A command the device cannot carry out, such as a view that is not on screen.</summary>
    public class DeviceException : Exception
    {
        public DeviceException(string message) : base(message)
        {
        }
    }

    public class Device
    {
        const string AndroidXmlns = "http://schemas.android.com/apk/res/android";
        const string AssetPrefix = "file:///android_asset/";

        readonly Type resource;
        readonly string root;
        readonly List<Activity> stack = new List<Activity>();
        readonly List<AlertDialog> dialogs = new List<AlertDialog>();
        readonly List<string> notices = new List<string>();

        /// <summary>The device the app runs on; the Android and plugin stand-ins reach it here.</summary>
        public static Device Current { get; private set; }

        /// <param name="app">The app's assembly, holding its Resource class and its activities.</param>
        /// <param name="root">The folder holding the app's Resources and Assets.</param>
        public Device(Assembly app, string root = null)
        {
            resource = app.GetTypes().First(t => t.Name == "Resource" && t.DeclaringType == null);
            this.root = root ?? AppContext.BaseDirectory;
            Current = this;
        }

        internal bool Connected { get; private set; } = true;
        internal Location Fix { get; private set; }
        internal Activity Top => stack.Count == 0 ? null : stack[stack.Count - 1];

        internal LocationManager LocationManager { get; } = new LocationManager();
        internal DeviceConnectivity Connectivity { get; } = new DeviceConnectivity();
        internal DeviceGeolocator Geolocator { get; } = new DeviceGeolocator();

        AlertDialog Dialog => dialogs.LastOrDefault(d => d.Owner == Top);

        /// <summary>Makes the app's files folder and starts the launcher activity.</summary>
        public string Start()
        {
            return Act(() =>
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments,
                    Environment.SpecialFolderOption.DoNotVerify));
                var launcher = resource.Assembly.GetTypes()
                    .Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
                StartActivity(new Intent(null, launcher));
            });
        }

        /// <summary>Carries out one command line and returns the screen after it.</summary>
        public string Run(string line) => Act(() => Command(line.Trim()));

        void Command(string line)
        {
            var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            switch (w.Length == 0 ? "" : w[0])
            {
                case "":
                    break;
                case "tap" when w.Length == 2:
                    Find<View>(w[1]).PerformClick();
                    break;
                case "tap" when w.Length == 3:
                    Find<ListView>(w[1]).PerformItemClick(Number(w[2]));
                    break;
                case "select" when w.Length == 3:
                    Find<Spinner>(w[1]).Select(Number(w[2]));
                    break;
                case "type" when w.Length >= 2:
                    Find<EditText>(w[1]).Text = Rest(line, 2);
                    break;
                case "press" when w.Length >= 2:
                    Press(Rest(line, 1));
                    break;
                case "back" when w.Length == 1:
                    Back();
                    break;
                case "gps" when w.Length == 3:
                    Gps(Coordinate(w[1]), Coordinate(w[2]));
                    break;
                case "net" when w.Length == 2 && (w[1] == "on" || w[1] == "off"):
                    SetNetwork(w[1] == "on");
                    break;
                default:
                    throw new DeviceException("unknown command: " + line
                        + " (tap ID [N], select ID N, type ID TEXT, press TEXT, back, gps LAT LON, net on|off, quit)");
            }
        }

        static string Rest(string line, int words)
        {
            var parts = line.Split(' ', words + 1, StringSplitOptions.RemoveEmptyEntries);
            return parts.Length > words ? parts[words].Trim() : string.Empty;
        }

        static int Number(string word)
        {
            if (!int.TryParse(word, NumberStyles.None, CultureInfo.InvariantCulture, out int n))
                throw new DeviceException("not a row number: " + word);
            return n;
        }

        static double Coordinate(string word)
        {
            if (!double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out double x))
                throw new DeviceException("not a coordinate: " + word);
            return x;
        }

        T Find<T>(string name) where T : View
        {
            if (Top == null)
                throw new DeviceException("no app on screen");
            if (Dialog != null)
                throw new DeviceException("a dialog is open: press one of its buttons, or back");
            var view = Top.Content?.Tree().FirstOrDefault(v => v.IdName == name)
                ?? throw new DeviceException($"no view {name} on screen");
            return view as T ?? throw new DeviceException($"{name} is a {view.GetType().Name}, not a {typeof(T).Name}");
        }

        void Press(string text)
        {
            var dialog = Dialog ?? throw new DeviceException("no dialog on screen");
            var button = dialog.Buttons.FirstOrDefault(b => b.Text == text);
            if (button.Text == null)
                throw new DeviceException($"the dialog has no button {text}");
            button.Handler?.Invoke(dialog, new DialogClickEventArgs());
            dialogs.Remove(dialog);
        }

        void Back()
        {
            var top = Top ?? throw new DeviceException("no app on screen");
            if (Dialog != null)
            {
                dialogs.Remove(Dialog);
                return;
            }
            top.PerformPause();
            stack.Remove(top);
            dialogs.RemoveAll(d => d.Owner == top);
            Top?.PerformResume();
        }

        void Gps(double latitude, double longitude)
        {
            Fix = new Location(LocationManager.GpsProvider) { Latitude = latitude, Longitude = longitude };
            LocationManager.Deliver(Fix);
            Geolocator.Deliver(Fix);
        }

        internal void SetNetwork(bool connected)
        {
            if (Connected == connected)
                return;
            Connected = connected;
            Connectivity.OnChanged(connected);
        }

        internal void StartActivity(Intent intent)
        {
            // Every ACTION_VIEW intent is only listed as a notice under the next screen, whatever
            // its data. On Android the system would resolve it and open another app or a chooser.
            if (intent.Action == Intent.ActionView)
            {
                Notice("handed to an outside app: " + intent.Data);
                return;
            }
            // On Android an intent that no activity can handle throws ActivityNotFoundException;
            // this stub throws InvalidOperationException instead, and it only looks at the
            // intent's component class, with no resolving by action.
            if (intent.Component == null || !typeof(Activity).IsAssignableFrom(intent.Component))
                throw new InvalidOperationException("no activity found to handle the intent");
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            Top?.PerformPause();
            stack.Add(activity);
            activity.PerformCreate();
            activity.PerformResume();
        }

        internal object GetSystemService(string name)
        {
            switch (name)
            {
                case Context.LocationService:
                    return LocationManager;
                case Context.ConnectivityService:
                    return new ConnectivityManager();
                case Context.WifiService:
                    return new WifiManager();
                default:
                    return null;
            }
        }

        internal void ShowDialog(AlertDialog dialog) => dialogs.Add(dialog);

        /// <summary>A toast, an ad or a uri handed on: shown under the next screen only.</summary>
        internal void Notice(string text) => notices.Add(text);

        internal View Inflate(int layoutId, Context context)
        {
            string name = NameOf("Layout", layoutId);
            string path = Path.Combine(root, "Resources", "layout", name + ".axml");
            if (!File.Exists(path))
                throw new FileNotFoundException($"no layout Resources/layout/{name}.axml");
            return Build(XDocument.Load(path).Root, context);
        }

        View Build(XElement element, Context context)
        {
            View view;
            // Only these seven view classes can be built, where Android's inflater takes any view
            // class, so a layout with any other element throws NotSupportedException here. Of the
            // attributes, only android:id and android:text are read; sizes, visibility and the
            // rest are ignored.
            switch (element.Name.LocalName)
            {
                case "LinearLayout": view = new LinearLayout(context); break;
                case "ListView": view = new ListView(context); break;
                case "Spinner": view = new Spinner(context); break;
                case "Button": view = new Button(context); break;
                case "EditText": view = new EditText(context); break;
                case "TextView": view = new TextView(context); break;
                case "WebView": view = new WebView(context); break;
                default: throw new NotSupportedException("the stand-in has no view " + element.Name.LocalName);
            }
            var id = (string)element.Attribute(XName.Get("id", AndroidXmlns));
            if (id != null)
            {
                view.IdName = id.Substring(id.IndexOf('/') + 1);
                view.Id = ValueOf("Id", view.IdName);
            }
            if (view is TextView text)
                text.Text = (string)element.Attribute(XName.Get("text", AndroidXmlns)) ?? string.Empty;
            if (view is ViewGroup group)
                foreach (var child in element.Elements())
                    group.AddView(Build(child, context));
            return view;
        }

        internal IList<string> StringArray(int arrayId)
        {
            string name = NameOf("Array", arrayId);
            foreach (var file in Directory.EnumerateFiles(Path.Combine(root, "Resources", "values"), "*.xml"))
            {
                var array = XDocument.Load(file).Root.Elements("string-array")
                    .FirstOrDefault(e => (string)e.Attribute("name") == name);
                if (array != null)
                    return array.Elements("item").Select(item => item.Value).ToList();
            }
            throw new InvalidOperationException($"no string-array {name} in Resources/values");
        }

        internal bool AssetExists(string url)
        {
            if (!url.StartsWith(AssetPrefix, StringComparison.Ordinal))
                return true;
            string path = url.Substring(AssetPrefix.Length).Split('#', '?')[0];
            return File.Exists(Path.Combine(root, "Assets", path));
        }

        IEnumerable<FieldInfo> Constants(string kind)
        {
            return resource.GetNestedType(kind)?.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.IsLiteral) ?? Enumerable.Empty<FieldInfo>();
        }

        string NameOf(string kind, int value)
        {
            return Constants(kind).FirstOrDefault(f => (int)f.GetRawConstantValue() == value)?.Name
                ?? throw new InvalidOperationException($"no Resource.{kind} constant has the value {value}");
        }

        int ValueOf(string kind, string name)
        {
            var field = Constants(kind).FirstOrDefault(f => f.Name == name)
                ?? throw new InvalidOperationException($"no Resource.{kind}.{name} constant");
            return (int)field.GetRawConstantValue();
        }

        /// <summary>
        /// Runs a step of the device on this thread, as Android's main thread would, so that what
        /// the app awaits resumes here. An exception from the app stops the app, not the device.
        /// </summary>
        string Act(Action step)
        {
            string message = null;
            var outer = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                step();
            }
            catch (DeviceException e)
            {
                message = "! " + e.Message;
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                message = $"! the app has stopped: {e.GetType().Name}: {e.Message}";
                stack.Clear();
                dialogs.Clear();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(outer);
            }
            string screen = Screen(message);
            notices.Clear();
            return screen;
        }

        string Screen(string message)
        {
            var lines = new List<string>();
            if (message != null)
                lines.Add(message);
            var top = Top;
            if (top == null)
            {
                lines.Add("(no app on screen)");
            }
            else
            {
                lines.Add("== " + (top.GetType().GetCustomAttribute<ActivityAttribute>()?.Label ?? top.GetType().Name) + " ==");
                top.Content?.Render(lines);
                var dialog = Dialog;
                if (dialog != null)
                {
                    lines.Add("+-- " + dialog.Title);
                    if (dialog.Message != null)
                        lines.Add("| " + dialog.Message);
                    lines.Add("| " + string.Join(" ", dialog.Buttons.Select(b => "[" + b.Text + "]")));
                }
            }
            lines.AddRange(notices);
            return string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }
    }
}
