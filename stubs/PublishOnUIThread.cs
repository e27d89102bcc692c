// Stand-in for Caliburn.Micro 3's synchronous IEventAggregator.PublishOnUIThread, which the served
// Caliburn.Micro.Core 5 lacks: it hands on to PublishOnUIThreadAsync and returns once that has completed.
namespace Caliburn.Micro
{
    public static class PublishOnUIThreadExtension
    {
        public static void PublishOnUIThread(this IEventAggregator eventAggregator, object message)
        {
            eventAggregator.PublishOnUIThreadAsync(message).GetAwaiter().GetResult();
        }
    }
}
