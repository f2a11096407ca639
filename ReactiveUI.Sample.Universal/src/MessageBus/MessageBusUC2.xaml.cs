/*
 * Listens on the shared message bus and lists what arrives: each clicked button's label in
 * Listener1 and each PersonModel in Listener2.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using ReactiveUI.Sample.Universal.Models;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace ReactiveUI.Sample.Universal.MessageBus
{
    using MessageBus = ReactiveUI.MessageBus;
    public sealed partial class MessageBusUC2
    {
        public MessageBusUC2()
        {
            this.InitializeComponent();
            MessageBus.Current.Listen<EventPattern<RoutedEventArgs>>()
                .Subscribe(evtPattern =>
                {
                    // The publisher's Do steps run before forwarding, so the content already shows
                    // the new count.
                    Listener1.Items.Add(((Button)evtPattern.Sender).Content);
                });

            MessageBus.Current.Listen<PersonModel>()
                .Subscribe(person =>
                {
                    Listener2.Items.Add(person);
                });

        }
    }
}
