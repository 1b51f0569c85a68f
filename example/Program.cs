// Stores the documents of an envelope file for a company, as a caller of the library would:
//    dotnet run --project example -- <RUC> <envelope.xml>
using System;
using System.IO;
using GeneXus.Programs;

new logicaaltadocumento().execute(long.Parse(args[0]), File.ReadAllText(args[1]), "", "", "", 0, out string outxml, out string errorMsg, out bool error);
Console.WriteLine($"error: {error}");
Console.WriteLine($"message: {errorMsg}");
