/*
 * Base for screen controllers: a navigator only this assembly assigns, a menu that subclasses set,
 * a title, an optional initialization hook and a required home page.
 */
using GarveNia.ModelServices;
using GarveNia.NewsDataServices;
using GarveNia.Repositories;

namespace GarveNia.Forms
{
    public abstract class Controller
    {
        public Navigator Navigator { get; internal set; } 

        public NavigatorMenu Menu { get; protected set; }       

        public string Title { get; set; }

        public virtual void Initalize() { }

        public abstract Page GetHomePage();
    }
}
