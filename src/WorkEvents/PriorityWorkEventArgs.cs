/*
 * Work-start event data that adds a read-only integer priority to the argument held by
 * DoWorkEventArgs.
 */
namespace WorkEvents {
    public class PriorityWorkEventArgs : System.ComponentModel.DoWorkEventArgs {
        private int priority;

        public int Priority {
            get {
                return priority;
            }
            private set {
                priority = value;
            }
        }

        public PriorityWorkEventArgs(object argument, int priority) : base(argument) {
            Priority = priority;
        }

    }

}
