/*
 * Once the game's item catalog is ready, this BepInEx plugin adds the FoodRelated item tag to five
 * Starstorm 2 items. Awake sets up the shared Log wrapper, then hands ChangeTags to the catalog's
 * availability callback. Items that already carry the tag are skipped with a warning, so it is
 * never added twice.
 */
using System.Linq;
using System.Collections.Generic;
using BepInEx;
using RoR2;

namespace EdibleStarstorm
{
    [BepInDependency("com.bepis.r2api.items", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("com.TeamMoonstorm.Starstorm2", BepInDependency.DependencyFlags.HardDependency)]
    [BepInPlugin(modGUID, modName, modVersion)]
    public class EdibleStarstorm : BaseUnityPlugin
    {
        private const string modGUID = "Cynovio.EdibleStarstorm";
        private const string modName = "EdibleStarstorm";
        private const string modVersion = "0.1.0";

        public void Awake()
        {
            // This must run first, because ChangeTags logs through Log and would otherwise use an
            // unset log source.
            Log.Init(Logger);

            ItemCatalog.availability.CallWhenAvailable(ChangeTags);
        }

        private static void ChangeTags()
        {
            Log.Debug("Attempting to change Starstorm ItemTags");
            List<ItemDef> starstormItems = new List<ItemDef>
            {
                SS2.SS2Content.Items.CoffeeBag,
                SS2.SS2Content.Items.DetritiveTrematode,
                SS2.SS2Content.Items.LightningOnKill,
                SS2.SS2Content.Items.StrangeCan,
                SS2.SS2Content.Items.GreenChocolate,
            };
            foreach (var item in starstormItems)
            {
                if (item.tags.Contains(ItemTag.FoodRelated))
                {
                    Log.Warning($"{item.name} is already FoodRelated!");
                    continue;
                }
                // Tags is an array, so the tag is appended to a new array that replaces the old
                // one; for example, [Damage] becomes [Damage, FoodRelated].
                item.tags = item.tags.Append(ItemTag.FoodRelated).ToArray();
                Log.Debug($"Added FoodRelated ItemTag to {item.name} successfully ({string.Join(", ", item.tags)})");
            }
        }
    }
}
