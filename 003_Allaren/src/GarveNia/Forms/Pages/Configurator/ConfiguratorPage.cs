/*
 * Configurator page base that holds ConfiguratorData, which is assigned after construction, and an
 * empty overridable hook for settings errors.
 */
using System.Windows.Forms;
using GarveNia.Models;

namespace GarveNia.Forms.Pages.Configurator
{
    public class ConfiguratorPage : Page
    {
        public ConfiguratorData Settings { get; set; } = null!;


        public virtual void OnPageSettingsError()
        {
            
        }
    }
}
