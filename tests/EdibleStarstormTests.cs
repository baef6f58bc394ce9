/*
 * Checks the plug-in against the stubbed game: Awake leaves the Starstorm items untouched, and
 * once the catalog becomes available each item carries exactly one FoodRelated tag, while
 * GreenChocolate, which already held Healing and FoodRelated, keeps those tags unchanged and in
 * order.
 */
using System.Linq;
using RoR2;
using SS2;
using Xunit;

public class EdibleStarstormTests
{
    [Fact]
    public void TagsStarstormItemsFoodRelatedOnceTheCatalogIsAvailable()
    {
        var items = new[]
        {
            SS2Content.Items.CoffeeBag,
            SS2Content.Items.DetritiveTrematode,
            SS2Content.Items.LightningOnKill,
            SS2Content.Items.StrangeCan,
            SS2Content.Items.GreenChocolate,
        };
        var alreadyFood = new[] { ItemTag.Healing, ItemTag.FoodRelated };
        SS2Content.Items.GreenChocolate.tags = alreadyFood.ToArray();

        new EdibleStarstorm.EdibleStarstorm().Awake();
        // Take(4) skips GreenChocolate, the only item given tags before Awake.
        Assert.All(items.Take(4), item => Assert.Empty(item.tags));

        ItemCatalog.availability.MakeAvailable();
        Assert.All(items, item => Assert.Equal(1, item.tags.Count(tag => tag == ItemTag.FoodRelated)));
        Assert.Equal(alreadyFood, SS2Content.Items.GreenChocolate.tags);
    }
}
