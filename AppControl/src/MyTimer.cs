namespace AppControl
{
    /// <summary>
    /// Timer that also carries what its Elapsed handler is to send: a channel, an EQ band index
    /// and a filter kind ("H" or "L").
    /// </summary>
    public class MyTimer : System.Timers.Timer
    {
        public string Channel { get; set; }

        public int EqIndex { get; set; }

        public string HlpfType { get; set; }

        public object Tag { get; set; }
    }
}
