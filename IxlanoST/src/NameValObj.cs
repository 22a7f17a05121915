/*
 * Pairs a display name with an integer value; ToString returns the name, so list controls show the
 * name.
 */
namespace Ixlano.ST {
    public class NameValObj {
        public NameValObj(string Name, int Val) {
            this.Name = Name;
            this.Val = Val;
        }

        public string Name {
            get;
            set;
        }
        public int Val {
            get;
            set;
        }

        public override string ToString() {
            return this.Name;
        }
    }
}
