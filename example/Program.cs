using System;
using Tobii.EyeX.Intro.Localization;

// Prints one text by property, then each argument's text looked up by key.
Console.WriteLine(Resource.GamingExperience_Body_Hi);
foreach (var key in args)
{
    Console.WriteLine($"{key}: {Helpers.GetLocalizedStringFor(key) ?? "(no resource)"}");
}
