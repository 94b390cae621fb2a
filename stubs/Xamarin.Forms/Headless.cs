// Stand-in for the Xamarin.Forms platform (headless): Forms.Init, a single-threaded main thread, app start, screen text.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Xamarin.Forms
{
    public static class Forms
    {
        // Makes the calling thread the main thread (a SynchronizationContext that Headless.Settle() drives).
        public static void Init(params object[] platformArguments)
        {
            // The platform arguments are ignored in this stub. The Android Forms.Init uses its
            // activity and bundle to set up the platform, while this one only makes the calling
            // thread the main thread.
            Headless.MainThread = new MainThreadContext();
            SynchronizationContext.SetSynchronizationContext(Headless.MainThread);
        }
    }

    // Main-thread queue; counts running async-void operations so Settle() knows when the app is idle.
    public sealed class MainThreadContext : SynchronizationContext
    {
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        int pending;
        internal readonly int ThreadId = Environment.CurrentManagedThreadId;
        public override void Post(SendOrPostCallback d, object state) => queue.Add(() => d(state));
        public override void Send(SendOrPostCallback d, object state)
        {
            if (Environment.CurrentManagedThreadId == ThreadId) { d(state); return; }
            using var done = new ManualResetEventSlim();
            Post(_ => { try { d(state); } finally { done.Set(); } }, null);
            done.Wait();
        }
        public override void OperationStarted() => Interlocked.Increment(ref pending);
        public override void OperationCompleted() { Interlocked.Decrement(ref pending); queue.Add(() => { }); }
        public override SynchronizationContext CreateCopy() => this;
        internal bool RunUntilIdle(TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            while (true)
            {
                while (queue.TryTake(out var a)) a();
                if (Volatile.Read(ref pending) <= 0) return true;
                var left = end - DateTime.UtcNow;
                if (left <= TimeSpan.Zero) return false;
                if (queue.TryTake(out var next, left)) next();
            }
        }
    }

    public static class Headless
    {
        public static MainThreadContext MainThread { get; internal set; }
        internal static void Post(Action action)
        {
            if (MainThread == null) action(); else MainThread.Post(_ => action(), null);
        }

        // What the Android head does after Forms.Init: start the app and show its MainPage.
        public static Application LoadApplication(Application application)
        {
            Application.Current = application;
            application.SendStart();
            return application;
        }

        // Runs posted main-thread work until no async-void operation is pending; false on timeout.
        public static bool Settle(TimeSpan? timeout = null) => MainThread?.RunUntilIdle(timeout ?? TimeSpan.FromSeconds(60)) ?? true;

        // The page on top: the last popup, else the last modal page, else MainPage.
        public static Page TopPage => Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.LastOrDefault()
            ?? Application.Current?.Modals.LastOrDefault() ?? Application.Current?.MainPage;

        // The text lines shown by a tree: visible labels (or their spans), buttons, entries and picker selections.
        public static IEnumerable<string> VisibleText(Element root)
        {
            if (root is VisualElement v && !v.IsVisible) yield break;
            var text = root switch
            {
                Label l => l.Text ?? l.FormattedText?.ToString(),
                Button b => b.Text,
                Entry e => e.Text,
                Picker p => p.DisplayText(p.SelectedItem),
                _ => null
            };
            if (!string.IsNullOrWhiteSpace(text)) yield return text;
            var children = root switch
            {
                MultiPage<Page> tabs => new Element[] { tabs.CurrentPage },
                NavigationPage nav => new Element[] { nav.CurrentPage },
                CarouselView car => car.LogicalChildren.Skip(car.Position).Take(1).ToArray(),
                Label _ => new Element[0],
                _ => root.LogicalChildren
            };
            foreach (var c in children.Where(c => c != null)) foreach (var t in VisibleText(c)) yield return t;
        }

        // Taps a view as a finger would: its tap gesture recognizers, or the button's click.
        public static void Tap(View view)
        {
            if (view is Button b) b.SendClicked();
            else if (view is ImageButton ib) ib.SendClicked();
            foreach (var g in view.GestureRecognizers.OfType<TapGestureRecognizer>()) g.SendTapped(view);
        }
    }
}
