/*
 * Namespaces die de code alleen met een using noemt; er wordt geen type uit gebruikt, ze hoeven
 * alleen te bestaan.
 */
namespace RenteNix.FormClasses { }      // DataLayer/ZendatixCSVImportMappings/ZendatixCSVImportMappings.cs
namespace RenteNix.BaseClasses { }      // DataLayer/ZendatixCSVImportMappings/ZendatixCSVImportMappings.cs
namespace RenteNixity { }               // frmZendatixImportCSVMappingMaint2020.cs
