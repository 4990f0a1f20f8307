/*
 * Completion event data for a task. It carries the task's result object and an integer priority on
 * top of the error, cancellation flag and user state kept by AsyncCompletedEventArgs.
 */
namespace TaskEvents {
    public class TaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object result;
        private int priority;

        public object Result {
            get {
                return result;
            }
            private set {
                result = value;
            }
        }

        public int Priority {
            get {
                return priority;
            }
            private set {
                priority = value;
            }
        }

        /// <summary>
        /// The base constructor takes error, cancelled and userState in its own order, unlike this
        /// constructor's parameter order.
        /// </summary>
        public TaskCompletedEventArgs(object userState, object result, int priority, System.Exception error, bool cancelled) : base(error, cancelled, userState) {
            Result = result;
            Priority = priority;
        }

    }

}
