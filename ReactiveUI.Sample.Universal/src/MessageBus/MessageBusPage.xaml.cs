/*
 * Page reached from the main page's command; it only loads its markup.
 */
using Windows.UI.Xaml.Controls;

namespace ReactiveUI.Sample.Universal.MessageBus
{
    public sealed partial class MessageBusPage
    {
        public MessageBusPage()
        {
            this.InitializeComponent();
        }
    }
}
