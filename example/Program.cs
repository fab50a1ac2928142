/*
 * Builds a session from the code and name on the command line and prints its starting values and
 * the three interval ranges from the settings. It then fills the session with two empty leads and
 * two logs. When a third argument names a JSON file, it also prints the user read from that file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Obsalin;

if (args.Length < 2)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- CODE NAME [USER_JSON]");
    return 1;
}

var cfg = new AppSettings();
var session = new AppSession(args[0], args[1], cfg);
Console.WriteLine($"Code {session.Code}, Name {session.Name}");
Console.WriteLine($"TargetLimit {session.TargetLimit}, Page {session.Page}, ScrollKe {session.ScrollKe}");
Console.WriteLine($"Intervals: list {cfg.IntervalListMin}-{cfg.IntervalListMax}, next page {cfg.IntervalNextPageMin}-{cfg.IntervalNextPageMax}, detail {cfg.IntervalDetailMin}-{cfg.IntervalDetailMax}");

session.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log(), new Log() });
Console.WriteLine($"After SetData: {session.Results.Count} results, {session.Logs.Count} logs, LastUpdate {session.LastUpdate:O}");

if (args.Length > 2)
{
    // The file needs a top-level data object with images and showroom_address present, because
    // each is read without a null check.
    var user = JsonConvert.DeserializeObject<SpbCianUser>(File.ReadAllText(args[2])).data;
    Console.WriteLine($"User {user.id}, {user.name}, phone {user.phone}");
    foreach (var image in user.images)
        Console.WriteLine($"Image {image.id}: {image.url}");
    Console.WriteLine($"Showroom city: {user.showroom_address.city}");
}
return 0;
