/*
 * Publishes two kinds of messages on the shared ReactiveUI message bus: each click of the message
 * button as an event pattern, and a PersonModel built from the click count when the send button is
 * clicked.
 */
using System.Reactive.Linq;
using ReactiveUI.Sample.Universal.Models;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace ReactiveUI.Sample.Universal.MessageBus
{
    using MessageBus = ReactiveUI.MessageBus;
    public sealed partial class MessageBusUC1
    {
        private int _count;

        public MessageBusUC1()
        {
            this.InitializeComponent();

            var evtPatterns = Observable.FromEventPattern<RoutedEventArgs>(ClickMessageButton, "Click")
                .Do(x => _count++)
                .Do(x => (((Button)x.Sender).Content) = $"Click Message {_count}");

            MessageBus.Current.RegisterMessageSource(evtPatterns);
        }

        private void SendMessageButton_Click(object sender, RoutedEventArgs e)
        {
            // Age takes the current click count and Sex is true when that count is even; after
            // three clicks Age is 3 and Sex is false.
            var person = new PersonModel
            {
                Name = "Alex Example",
                Age = _count,
                Sex = (_count % 2 == 0),
            };

            // A null contract sends on the default channel, which a contract-free listener
            // receives.
            MessageBus.Current.SendMessage(person, null);

        }
    }
}
