/*
 * Holds a person's name, age and a bool flag, each raising property-change notifications through
 * ReactiveObject only when a newly assigned value differs from the stored one.
 */
namespace ReactiveUI.Sample.Universal.Models
{
    public class PersonModel : ReactiveObject
    {
        private string _name;
        public string Name
        {
            get { return this._name; }
            set { this.RaiseAndSetIfChanged(ref this._name, value); }
        }

        private int _age;
        public int Age
        {
            get { return this._age; }
            set { this.RaiseAndSetIfChanged(ref this._age, value); }
        }

        private bool _sex;
        public bool Sex
        {
            get { return this._sex; }
            set { this.RaiseAndSetIfChanged(ref this._sex, value); }
        }
    }
}
