using System.Text.Json;
using PasswortSafe.Shared;

// Reads a JSON body as the named record, the way the server binds a request body,
// and writes the record back as JSON with every member, defaults filled in.
// Usage: dotnet run --project example -- RECORD 'JSON'
if (args.Length != 2)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- RECORD 'JSON'");
    return 1;
}

var type = typeof(ApiError).Assembly.GetType($"{typeof(ApiError).Namespace}.{args[0]}");
if (type is null)
{
    Console.Error.WriteLine($"unknown record: {args[0]}");
    return 1;
}

var options = new JsonSerializerOptions(JsonSerializerDefaults.Web) { WriteIndented = true };
try
{
    var record = JsonSerializer.Deserialize(args[1], type, options);
    Console.WriteLine(JsonSerializer.Serialize(record, type, options));
    return 0;
}
catch (JsonException e)
{
    Console.Error.WriteLine($"invalid JSON body for {args[0]}: {e.Message}");
    return 1;
}
