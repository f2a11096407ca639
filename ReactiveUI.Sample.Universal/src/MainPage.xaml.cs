using System;
using System.Diagnostics;
using ReactiveUI.Sample.Universal.MessageBus;
using Splat;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;
// The Blank Page item template is documented at http://go.microsoft.com/fwlink/?LinkId=234238
namespace ReactiveUI.Sample.Universal
{
    /// <summary>
    /// An empty page that can be used on its own or navigated to within a Frame.
    /// </summary>
    public sealed partial class MainPage
    {
        public MainPage()
        {
            this.InitializeComponent();

            // Resolved from Splat's locator, which App.AppBootstrapper fills with a factory, so
            // each page instance gets a new view model; the factory must be registered before the
            // first MainPage is built.
            this.DataContext = Locator.CurrentMutable.GetService<MainPageViewModel>();
        }
    }

    public class MainPageViewModel : ReactiveObject
    {
        public MainPageViewModel()
        {
            this.SendMessageCommand = ReactiveCommand.Create();
            // Navigation assumes the window content is the root Frame set up in App.OnLaunched;
            // the cast throws otherwise.
            this.SendMessageCommand.Subscribe(x =>
            {
                Debug.WriteLine("SendMessageCommand Subscribe");
                ((Frame)Window.Current.Content).Navigate(typeof(MessageBusPage));
            });
        }

        public ReactiveCommand<object> SendMessageCommand { get; protected set; }
    }
}
