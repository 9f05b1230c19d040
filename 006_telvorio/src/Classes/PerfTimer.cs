/*
 * Times code with one Stopwatch that is never reset, so each F records the total elapsed time of
 * all S/F spans so far, prefixed with the name.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Web;

namespace telvorio.Classes
{
    public class PerfTimer
    {
        private Stopwatch _sw;
        private List<string> _results;
        private string _name;
        public PerfTimer()
        {
            Create("", true);
        }
        public PerfTimer(string name)
        {
            Create(name, true);
        }
        public PerfTimer(string name, bool immediate){
            Create(name, immediate);
        }

        /// <summary>
        /// The first two constructors pass true, so timing starts at once.
        /// </summary>
        private void Create(string name, bool immediate){
            _sw = new Stopwatch();
            _results = new List<string>();
            _name = name;
            if (immediate) _sw.Start();
        }

        public void S(){
            _sw.Start();
        }

        public void F(string message = ""){
            _sw.Stop();
            // Example: 30 ms then F("a") gives "name 30 ms # a"; after S and another 20 ms, F()
            // gives "name 50 ms # ".
            _results.Add(_name + " " + _sw.ElapsedMilliseconds.ToString() + " ms # " + message);
        }
        public List<string> swResults
        {
            get { return _results; }
        }

    }
}
