/*
 * Prints one and then two server IDs, the status of posting args[1], and Process's code and text
 * for key args[0].
 */
#:project ../src/IxriLia.csproj
using IxriLia;

var client = new ModuleClient();
Console.WriteLine(client.GetUniqueID() + " " + string.Join(" ", client.GetUniqueIds(2)));
IModuleResponse response = client.GetResponse(args[1]);
Console.WriteLine($"{response.GetStatusCode()} {response.GetStatusDescription()} {response.GetResponseLength()}");
Console.WriteLine($"{client.Process(args[0], args[1], out string text)} {text}");
