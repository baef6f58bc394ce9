// Does the host's part: BepInEx creates the plug-in and calls Awake, then the game makes its
// item catalog available once it has loaded.
new EdibleStarstorm.EdibleStarstorm().Awake();
RoR2.ItemCatalog.availability.MakeAvailable();
