/*
 * Abstract base for a job that runs step by step. A subclass supplies Process as an iterator and
 * updates the protected progress, done, title and info fields as it goes. Callers poll these
 * through the read-only properties.
 */
namespace Nostalgia
{
    public abstract class Async
    {
        protected bool _Discontinuable;
        protected float _Progress;
        protected bool _IsDone = false;
        bool _IsDiscontinued = false;
        protected string _Title;
        protected string _Info;

        public bool discontinuable
        {
            get
            {
                return _Discontinuable;
            }
        }

        public float progress
        {
            get
            {
                return _Progress;
            }
        }

        public bool isDone
        {
            get
            {
                return _IsDone;
            }
        }

        public bool isDiscontinued
        {
            get
            {
                return _IsDiscontinued;
            }
        }

        public abstract System.Collections.IEnumerator Process();

        /// <summary>
        /// Only raises the flag that isDiscontinued reports. Stopping is left to the Process
        /// iterator, which has to check that flag itself.
        /// </summary>
        public void Discontinue()
        {
            _IsDiscontinued = true;
        }

        public string title
        {
            get
            {
                return _Title;
            }
        }

        public string info
        {
            get
            {
                return _Info;
            }
        }
    }
}
