/*
 * Collects timing lines from one Stopwatch: each F stops it and records the name, the elapsed
 * milliseconds and a message, and S resumes it.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace QuabeRio
{
    public class PerfTimer
    {
        private Stopwatch _sw;
        private List<string> _results;
        private string _name;

        public List<string> swResults => _results;

        public PerfTimer()
        {
            Create("", true);
        }

        public PerfTimer(string name)
        {
            Create(name, true);
        }

        public PerfTimer(string name, bool immediate)
        {
            Create(name, immediate);
        }

        private void Create(string name, bool immediate)
        {
            _sw = new Stopwatch();
            _results = new List<string>();
            _name = name;
            if (immediate) _sw.Start();
        }

        public void S()
        {
            _sw.Start();
        }

        public void F(string message = "")
        {
            // The stopwatch is never reset, so the recorded times add up: 10 ms up to a first F,
            // then 5 more after S, give 10 and then 15.
            _sw.Stop();
            _results.Add(_name + " " + _sw.ElapsedMilliseconds.ToString() + " ms # " + message);
        }

    }
}
