using System;
using System.Diagnostics;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;
using Splat;

namespace ReactiveUI.Sample.Universal
{
    /// <summary>
    /// Provides application-specific behavior to supplement the default Application class.
    /// </summary>
    public sealed partial class App
    {
        /// <summary>
        /// Initializes the singleton application object.  This is the first line of authored code
        /// executed, and as such is the logical equivalent of main() or WinMain().
        /// </summary>
        public App()
        {
            this.InitializeComponent();
            this.Suspending += OnSuspending;

            // Registration must run before OnLaunched navigates to MainPage, which resolves its
            // view model from the locator.
            this.AppBootstrapper();
        }

        private void AppBootstrapper()
        {
            var resolver = Locator.CurrentMutable;
            // Registers a factory rather than an instance, so every resolve creates a new view
            // model.
            resolver.Register(() => new MainPageViewModel(), typeof(MainPageViewModel));
        }

        /// <summary>
        /// Invoked when the application is launched normally by the end user.  Other entry points
        /// will be used such as when the application is launched to open a specific file.
        /// </summary>
        /// <param name="e">Details about the launch request and process.</param>
        protected override void OnLaunched(LaunchActivatedEventArgs e)
        {

            // The frame rate counter is shown only while a debugger is attached.
            if (Debugger.IsAttached)
            {
                this.DebugSettings.EnableFrameRateCounter = true;
            }

            // Null on first launch; on later activations the existing frame is reused so
            // navigation state is kept.
            var rootFrame = Window.Current.Content as Frame;

            // Do not repeat app initialization when the Window already has content,
            // just ensure that the window is active
            if (rootFrame == null)
            {
                // Create a Frame to act as the navigation context and navigate to the first page
                rootFrame = new Frame();
                // Caches at most one page, so returning to a page may reuse it rather than rebuild
                // it.
                rootFrame.CacheSize = 1;

                if (e.PreviousExecutionState == ApplicationExecutionState.Terminated)
                {
                    // Restore the saved session state only when appropriate
                }

                // Place the frame in the current Window
                Window.Current.Content = rootFrame;
            }

            // Navigates only when the frame is empty, so reactivating a running app keeps the
            // current page.
            if (rootFrame.Content == null)
            {
                // When the navigation stack isn't restored navigate to the first page,
                // configuring the new page by passing required information as a navigation
                // parameter
                if (!rootFrame.Navigate(typeof(MainPage), e.Arguments))
                {
                    // Navigate returns false when the page cannot be created; the app stops here
                    // rather than showing an empty window.
                    throw new Exception("Failed to create initial page");
                }
            }
            // Ensure the current window is active
            Window.Current.Activate();
        }
        private void OnSuspending(object sender, SuspendingEventArgs e)
        {
            // The deferral is completed at once, since no state is saved on suspend.
            var deferral = e.SuspendingOperation.GetDeferral();
            deferral.Complete();
        }


    }
}
