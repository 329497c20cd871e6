/*
 * Builds the static zone table held in Configuration. It sets the zone count, allocates
 * Configuration.Zonas, and fills slots 1 to 30 with hard-coded Zona objects. For each zone it
 * passes a name and five numbers to the Zona constructor, assigns a comma-separated string of
 * integers to ObjetosZona, and writes PetsZona entries into that zone's Pets array, starting at
 * index 0. All results live in static members of Configuration, so Inicializar has to run before
 * any code reads Configuration.Zonas or Configuration.NumeroZonas.
 */
using System;
using UnityEngine;

/// <summary>
/// Declares no fields, so instances carry no data; everything this class produces ends up in
/// Configuration's static members.
/// </summary>
public class ConfigurationZones {
    /// <summary>
    /// Has an empty body: creating an instance neither builds nor resets the zone table. Only a
    /// call to Inicializar does that.
    /// </summary>
    public ConfigurationZones() {

    }

    /// <summary>
    /// Rebuilds the whole table on every call. Because the array is replaced, a second call drops
    /// the earlier Zona objects from Configuration.Zonas, along with any changes made to them at
    /// run time. References already copied elsewhere keep pointing at the old objects. Every write
    /// uses a fixed index and nothing existing is read, so the result does not depend on prior
    /// state.
    /// </summary>
    public static void Inicializar() {
      // Set first because the next statement sizes the array from it. 30 matches the highest zone
      // index filled below.
      Configuration.NumeroZonas = 30;

        

      // NumeroZonas + 1 gives 31 slots, so a zone number can be used directly as its index, with
      // index 0 left over.
      Configuration.Zonas = new Zona[Configuration.NumeroZonas+1];
      // This literal, not NumeroZonas, decides the final length, which is 31. Adding a zone 31
      // needs this value raised as well, otherwise the write to Zonas[31] throws
      // IndexOutOfRangeException.
      Configuration.Zonas = new Zona[31];
      // Slot 0 gets a Zona from the parameterless constructor, so code that walks the array from
      // index 0 meets an object rather than null. The configured zones occupy indexes 1 through
      // 30.
      Configuration.Zonas[0] = new Zona();


      // In every zone the first and third constructor arguments equal the array index and the
      // fourth is 0. The last two rise from zone to zone. Zone 1 uses 1 and 16, and zone 2 uses 13
      // and 32. From zone 3 on, zone k uses 32×(k−2)+1 and 32×(k−1): zone 3 gives 33 and 64, and
      // zone 30 gives 897 and 928.
      Configuration.Zonas[1] = new Zona(1, "The Farm", 1, 0, 1, 16);
      // ObjetosZona is assigned after construction as one string of integers joined by commas
      // without spaces. A reader has to split and parse it, and sees the values in the order
      // written here.
      Configuration.Zonas[1].ObjetosZona = "42,52,69,70,89,90,105,115,165,201,13";

       // Pets entries go straight into the Pets array that the Zona constructor is relied on to
       // create; a null array would throw NullReferenceException at this line. The first PetsZona
       // argument is the entry's index plus one. The third and fourth arguments are the same for
       // every entry within one zone, 1 and 1 here, and they rise in later zones up to 98 and 100
       // in zone 30.
       Configuration.Zonas[1].Pets[0] = new PetsZona(1, 110, 1, 1, 0, 24, 100, 1, 0, 0);
       Configuration.Zonas[1].Pets[1] = new PetsZona(2, 38, 1, 1, 0, 24, 75, 0, 0, 0);
       Configuration.Zonas[1].Pets[2] = new PetsZona(3, 99, 1, 1, 0, 24, 100, 0, 0, 0);
       // Each entry uses one of three pairs for the fifth and sixth arguments. Most use 0 and 24,
       // some use 18 and 6 as here, and four entries in later zones use 6 and 18.
       Configuration.Zonas[1].Pets[3] = new PetsZona(4, 76, 1, 1, 18, 6, 100, 0, 0, 0);
       // Zone 1 fills only indexes 0 to 4. Slots past the last assigned index keep whatever value
       // the Zona constructor gave them.
       Configuration.Zonas[1].Pets[4] = new PetsZona(5, 89, 1, 1, 0, 24, 50, 1, 0, 0);


      // Like zone 1, zone 2 fills five entries. Its third and fourth arguments, 3 and 5, start one
      // past zone 1's value of 1.
      Configuration.Zonas[2] = new Zona(2, "Volcanic Badlands", 2, 0, 13, 32);
      Configuration.Zonas[2].ObjetosZona = "23,42,43,52,69,71,89,90,100,101,111,125";

       // Across the whole table, the seventh PetsZona argument is always 100, 75, 50 or 25, the
       // eighth is 0 or 1, and the ninth is 0.
       Configuration.Zonas[2].Pets[0] = new PetsZona(1, 65, 3, 5, 0, 24, 100, 0, 0, 0);
       Configuration.Zonas[2].Pets[1] = new PetsZona(2, 84, 3, 5, 0, 24, 50, 0, 0, 0);
       Configuration.Zonas[2].Pets[2] = new PetsZona(3, 108, 3, 5, 18, 6, 100, 0, 0, 0);
       Configuration.Zonas[2].Pets[3] = new PetsZona(4, 38, 3, 5, 0, 24, 100, 0, 0, 0);
       Configuration.Zonas[2].Pets[4] = new PetsZona(5, 17, 3, 5, 0, 24, 75, 1, 0, 0);

      // Zone 3 is the first to fill ten entries, indexes 0 to 9. Later zones fill between 10 and
      // 12, except zone 9, which fills 16.
      Configuration.Zonas[3] = new Zona(3, "Ritual Site", 3, 0, 33, 64);
      Configuration.Zonas[3].ObjetosZona = "13,21,270,269,201,202,134,133,155,156";

       Configuration.Zonas[3].Pets[0] = new PetsZona(1, 79, 6, 10, 0, 24, 100, 0, 0, 0);
       Configuration.Zonas[3].Pets[1] = new PetsZona(2, 60, 6, 10, 0, 24, 75, 0, 0, 0);
       Configuration.Zonas[3].Pets[2] = new PetsZona(3, 76, 6, 10, 18, 6, 100, 0, 0, 0);
       Configuration.Zonas[3].Pets[3] = new PetsZona(4, 108, 6, 10, 18, 6, 100, 0, 0, 0);
       Configuration.Zonas[3].Pets[4] = new PetsZona(5, 110, 6, 10, 0, 24, 100, 1, 0, 0);
       Configuration.Zonas[3].Pets[5] = new PetsZona(6, 38, 6, 10, 0, 24, 100, 0, 0, 0);
       Configuration.Zonas[3].Pets[6] = new PetsZona(7, 89, 6, 10, 0, 24, 50, 1, 0, 0);
       Configuration.Zonas[3].Pets[7] = new PetsZona(8, 72, 6, 10, 0, 24, 75, 0, 0, 0);
       Configuration.Zonas[3].Pets[8] = new PetsZona(9, 94, 6, 10, 0, 24, 75, 1, 0, 0);
       // Second-argument values recur across zones: 1 appears here and again in zones 5, 6 and 19,
       // each time with that zone's own third and fourth arguments.
       Configuration.Zonas[3].Pets[9] = new PetsZona(10, 1, 6, 10, 0, 24, 50, 0, 0, 0);






      // Zone 4's third argument is 11, one past zone 3's fourth argument of 10. Zones 2 to 5 each
      // start one above the previous zone's fourth argument.
      Configuration.Zonas[4] = new Zona(4, "Thermal Lake", 4, 0, 65, 96);
      // The values in ObjetosZona are not kept in ascending order (54 comes before 53, and 72
      // before 71), so code that needs them sorted must sort after splitting.
      Configuration.Zonas[4].ObjetosZona = "17,43,44,54,53,67,68,72,71,87,88,97,96,174,173,175";

       Configuration.Zonas[4].Pets[0] = new PetsZona(1, 60, 11, 14, 0, 24, 100, 0, 0, 0);
       Configuration.Zonas[4].Pets[1] = new PetsZona(2, 65, 11, 14, 0, 24, 100, 0, 0, 0);
       Configuration.Zonas[4].Pets[2] = new PetsZona(3, 133, 11, 14, 0, 24, 75, 0, 0, 0);
       Configuration.Zonas[4].Pets[3] = new PetsZona(4, 84, 11, 14, 0, 24, 75, 0, 0, 0);
       Configuration.Zonas[4].Pets[4] = new PetsZona(5, 54, 11, 14, 18, 6, 100, 0, 0, 0);
       Configuration.Zonas[4].Pets[5] = new PetsZona(6, 104, 11, 14, 0, 24, 100, 0, 0, 0);
       Configuration.Zonas[4].Pets[6] = new PetsZona(7, 38, 11, 14, 0, 24, 100, 0, 0, 0);
       Configuration.Zonas[4].Pets[7] = new PetsZona(8, 99, 11, 14, 0, 24, 100, 0, 0, 0);
       Configuration.Zonas[4].Pets[8] = new PetsZona(9, 72, 11, 14, 0, 24, 75, 0, 0, 0);
       Configuration.Zonas[4].Pets[9] = new PetsZona(10, 102, 11, 14, 0, 24, 50, 0, 0, 0);


     Configuration.Zonas[5] = new Zona(5, "Orange Road", 5, 0, 97, 128);
     // The value 69 appears twice in this list, so a reader that handles one item per listed value
     // will process it twice.
     Configuration.Zonas[5].ObjetosZona = "14,253,254,185,186,111,96,69,42,45,69,89,90,106";

      Configuration.Zonas[5].Pets[0] = new PetsZona(1, 38, 15, 19, 0, 24, 100, 0, 0, 0);
      Configuration.Zonas[5].Pets[1] = new PetsZona(2, 139, 15, 19, 0, 24, 100, 0, 0, 0);
      Configuration.Zonas[5].Pets[2] = new PetsZona(3, 108, 15, 19, 18, 6, 100, 0, 0, 0);
      Configuration.Zonas[5].Pets[3] = new PetsZona(4, 51, 15, 19, 0, 24, 100, 0, 0, 0);
      Configuration.Zonas[5].Pets[4] = new PetsZona(5, 99, 15, 19, 0, 24, 100, 0, 0, 0);
      Configuration.Zonas[5].Pets[5] = new PetsZona(6, 63, 15, 19, 0, 24, 75, 0, 0, 0);
      Configuration.Zonas[5].Pets[6] = new PetsZona(7, 104, 15, 19, 0, 24, 100, 0, 0, 0);
      Configuration.Zonas[5].Pets[7] = new PetsZona(8, 1, 15, 19, 0, 24, 75, 0, 0, 0);
      Configuration.Zonas[5].Pets[8] = new PetsZona(9, 89, 15, 19, 0, 24, 75, 1, 0, 0);
      Configuration.Zonas[5].Pets[9] = new PetsZona(10, 43, 15, 19, 0, 24, 50, 0, 0, 0);

    // Zone 6 starts on 19, the same value that ended zone 5's range. From here through zone 14,
    // each zone's third argument equals the previous zone's fourth: 19, 21, 23, 25, 27, 29, 31,
    // 35, 38.
    Configuration.Zonas[6] = new Zona(6, "Gold Statues in Desert", 6, 0, 129, 160);
    Configuration.Zonas[6].ObjetosZona = "14,19,45,46,54,55,73,87,98,101,111,155,154,193,202";

     Configuration.Zonas[6].Pets[0] = new PetsZona(1, 104, 19, 21, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[6].Pets[1] = new PetsZona(2, 139, 19, 21, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[6].Pets[2] = new PetsZona(3, 129, 19, 21, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[6].Pets[3] = new PetsZona(4, 110, 19, 21, 0, 24, 100, 1, 0, 0);
     Configuration.Zonas[6].Pets[4] = new PetsZona(5, 89, 19, 21, 0, 24, 100, 1, 0, 0);
     // One of the three consecutive entries here with 1 as the eighth argument. This is also zone
     // 6's only entry with the 18 and 6 pair.
     Configuration.Zonas[6].Pets[5] = new PetsZona(6, 17, 19, 21, 18, 6, 100, 1, 0, 0);
     Configuration.Zonas[6].Pets[6] = new PetsZona(7, 1, 19, 21, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[6].Pets[7] = new PetsZona(8, 65, 19, 21, 0, 24, 50, 0, 0, 0);
     // Indexes 8 and 9 share the second argument 10 and differ only in the seventh, 75 against 25.
     // The same second-argument value can therefore appear twice within one zone.
     Configuration.Zonas[6].Pets[8] = new PetsZona(9, 10, 19, 21, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[6].Pets[9] = new PetsZona(10, 10, 19, 21, 0, 24, 25, 0, 0, 0);



    // Zone 7's list of seventeen values is among the longest ObjetosZona strings, and a reader has
    // to handle lists of any length.
    Configuration.Zonas[7] = new Zona(7, "Shoreline from cave", 7, 0, 161, 192);
    Configuration.Zonas[7].ObjetosZona = "12,45,54,71,87,96,111,144,143,145,146,237,238,206,170,136,101";

     Configuration.Zonas[7].Pets[0] = new PetsZona(1, 104, 21, 23, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[7].Pets[1] = new PetsZona(2, 60, 21, 23, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[7].Pets[2] = new PetsZona(3, 72, 21, 23, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[7].Pets[3] = new PetsZona(4, 102, 21, 23, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[7].Pets[4] = new PetsZona(5, 159, 21, 23, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[7].Pets[5] = new PetsZona(6, 63, 21, 23, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[7].Pets[6] = new PetsZona(7, 54, 21, 23, 18, 6, 100, 0, 0, 0);
     // 25 is the smallest seventh-argument value used in the table; in zone 7 it appears only on
     // this entry.
     Configuration.Zonas[7].Pets[7] = new PetsZona(8, 149, 21, 23, 0, 24, 25, 0, 0, 0);
     Configuration.Zonas[7].Pets[8] = new PetsZona(9, 35, 21, 23, 0, 24, 75, 1, 0, 0);
     Configuration.Zonas[7].Pets[9] = new PetsZona(10, 133, 21, 23, 0, 24, 50, 0, 0, 0);


    // Zone 8 fills its first two entries, indexes 0 and 1, with the 18 and 6 pair for the fifth
    // and sixth arguments.
    Configuration.Zonas[8] = new Zona(8, "Shoreline", 8, 0, 193, 224);
    Configuration.Zonas[8].ObjetosZona = "253,270,173,174,175,169,170,171,122,75,76,56,15,14,13,12,10";

     Configuration.Zonas[8].Pets[0] = new PetsZona(1, 76, 23, 25, 18, 6, 100, 0, 0, 0);
     Configuration.Zonas[8].Pets[1] = new PetsZona(2, 54, 23, 25, 18, 6, 100, 0, 0, 0);
     Configuration.Zonas[8].Pets[2] = new PetsZona(3, 17, 23, 25, 0, 24, 100, 1, 0, 0);
     Configuration.Zonas[8].Pets[3] = new PetsZona(4, 104, 23, 25, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[8].Pets[4] = new PetsZona(5, 51, 23, 25, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[8].Pets[5] = new PetsZona(6, 149, 23, 25, 0, 24, 50, 0, 0, 0);
     Configuration.Zonas[8].Pets[6] = new PetsZona(7, 35, 23, 25, 0, 24, 100, 1, 0, 0);
     Configuration.Zonas[8].Pets[7] = new PetsZona(8, 105, 23, 25, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[8].Pets[8] = new PetsZona(9, 159, 23, 25, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[8].Pets[9] = new PetsZona(10, 47, 23, 25, 0, 24, 75, 0, 0, 0);


    // Zone 9's ObjetosZona holds only two values, the shortest list in the table.
    Configuration.Zonas[9] = new Zona(9, "Frozen Mountain Range", 9, 0, 225, 256);
    Configuration.Zonas[9].ObjetosZona = "7,23";

     Configuration.Zonas[9].Pets[0] = new PetsZona(1, 110, 25, 27, 0, 24, 100, 1, 0, 0);
     Configuration.Zonas[9].Pets[1] = new PetsZona(2, 139, 25, 27, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[9].Pets[2] = new PetsZona(3, 43, 25, 27, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[9].Pets[3] = new PetsZona(4, 54, 25, 27, 18, 6, 100, 0, 0, 0);
     Configuration.Zonas[9].Pets[4] = new PetsZona(5, 133, 25, 27, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[9].Pets[5] = new PetsZona(6, 131, 25, 27, 0, 24, 100, 0, 0, 0);
     // This is the first entry with 255 as its tenth argument. That value appears only in zone 9,
     // and only on entries whose second argument is 137; zones 10 and 11 list 137 with a tenth
     // argument of 0.
     Configuration.Zonas[9].Pets[6] = new PetsZona(7, 137, 25, 27, 0, 24, 100, 0, 0, 255);
     Configuration.Zonas[9].Pets[7] = new PetsZona(8, 15, 25, 27, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[9].Pets[8] = new PetsZona(9, 140, 25, 27, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[9].Pets[9] = new PetsZona(10, 84, 25, 27, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[9].Pets[10] = new PetsZona(11, 129, 25, 27, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[9].Pets[11] = new PetsZona(12, 154, 25, 27, 0, 24, 50, 0, 0, 0);

     // Indexes 12 to 15 repeat the entry at index 6 in every argument except the first. This gives
     // zone 9 sixteen filled slots, the most of any zone, so each Zona's Pets array needs at least
     // 16 slots or these lines throw IndexOutOfRangeException.
     Configuration.Zonas[9].Pets[12] = new PetsZona(13, 137, 25, 27, 0, 24, 100, 0, 0, 255);
     Configuration.Zonas[9].Pets[13] = new PetsZona(14, 137, 25, 27, 0, 24, 100, 0, 0, 255);
     Configuration.Zonas[9].Pets[14] = new PetsZona(15, 137, 25, 27, 0, 24, 100, 0, 0, 255);
     Configuration.Zonas[9].Pets[15] = new PetsZona(16, 137, 25, 27, 0, 24, 100, 0, 0, 255);


    // Zone 10 keeps the chain of ranges, starting its third argument on 27, zone 9's fourth
    // argument.
    Configuration.Zonas[10] = new Zona(10, "Exterior Ice Cave", 10, 0, 257, 288);
    Configuration.Zonas[10].ObjetosZona = "12,14,11,9,235,218,262,263,199";

     // Index 1 is written before index 0. Each statement fills its own slot, so the order has no
     // effect on the finished array.
     Configuration.Zonas[10].Pets[1] = new PetsZona(2, 137, 27, 29, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[10].Pets[0] = new PetsZona(1, 87, 27, 29, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[10].Pets[2] = new PetsZona(3, 3, 27, 29, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[10].Pets[3] = new PetsZona(4, 24, 27, 29, 0, 24, 25, 1, 0, 0);
     Configuration.Zonas[10].Pets[4] = new PetsZona(5, 63, 27, 29, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[10].Pets[5] = new PetsZona(6, 99, 27, 29, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[10].Pets[6] = new PetsZona(7, 56, 27, 29, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[10].Pets[7] = new PetsZona(8, 69, 27, 29, 0, 24, 50, 0, 0, 0);
     Configuration.Zonas[10].Pets[8] = new PetsZona(9, 68, 27, 29, 0, 24, 75, 0, 0, 0);
     // This entry pairs 18 and 6 with a seventh argument of 75, where zone 1 to zone 9 entries
     // with that pair use 100.
     Configuration.Zonas[10].Pets[9] = new PetsZona(10, 54, 27, 29, 18, 6, 75, 0, 0, 0);

  // Zone 11 begins with the same first three entries as zone 10 (second arguments 87, 137 and 3,
  // with the same seventh arguments), but uses its own 29 and 31 pair. It also writes index 1
  // before index 0.
  Configuration.Zonas[11] = new Zona(11, "Interior Ice Cave", 11, 0, 289, 320);
  Configuration.Zonas[11].ObjetosZona = "12,13,23,199,47,66,85,91,153,266,209";

   Configuration.Zonas[11].Pets[1] = new PetsZona(2, 137, 29, 31, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[11].Pets[0] = new PetsZona(1, 87, 29, 31, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[11].Pets[2] = new PetsZona(3, 3, 29, 31, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[11].Pets[3] = new PetsZona(4, 69, 29, 31, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[11].Pets[4] = new PetsZona(5, 24, 29, 31, 0, 24, 75, 1, 0, 0);
   Configuration.Zonas[11].Pets[5] = new PetsZona(6, 142, 29, 31, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[11].Pets[6] = new PetsZona(7, 77, 29, 31, 18, 6, 100, 0, 0, 0);
   Configuration.Zonas[11].Pets[7] = new PetsZona(8, 105, 29, 31, 0, 24, 100, 0, 0, 0);
   // Zone 11 has four entries with the 18 and 6 pair: indexes 6, 8, 9 and 10.
   Configuration.Zonas[11].Pets[8] = new PetsZona(9, 8, 29, 31, 18, 6, 50, 0, 0, 0);
   Configuration.Zonas[11].Pets[9] = new PetsZona(10, 9, 29, 31, 18, 6, 50, 0, 0, 0);
   Configuration.Zonas[11].Pets[10] = new PetsZona(11, 23, 29, 31, 18,6, 75, 1, 0, 0);
   Configuration.Zonas[11].Pets[11] = new PetsZona(12, 52, 29, 31, 0, 24, 75, 0, 0, 0);

  // Zone 12 widens the third-to-fourth spread to 31 through 35, a gap of 4, compared with a gap of
  // 2 in zones 6 to 11.
  Configuration.Zonas[12] = new Zona(12, "Night Forest", 12, 0, 321, 352);
  Configuration.Zonas[12].ObjetosZona = "9,23,22,46,56,66,74,85,96,101,111,126,153,210,211";

   Configuration.Zonas[12].Pets[0] = new PetsZona(1, 97, 31, 35, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[12].Pets[1] = new PetsZona(2, 129, 31, 35, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[12].Pets[2] = new PetsZona(3, 10, 31, 35, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[12].Pets[3] = new PetsZona(4, 20, 31, 35, 0, 24, 100, 1, 0, 0);
   Configuration.Zonas[12].Pets[4] = new PetsZona(5, 41, 31, 35, 0, 24, 75, 1, 0, 0);
   Configuration.Zonas[12].Pets[5] = new PetsZona(6, 151, 31, 35, 0, 24, 50, 0, 0, 0);
   Configuration.Zonas[12].Pets[6] = new PetsZona(7, 39, 31, 35, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[12].Pets[7] = new PetsZona(8, 135, 31, 35, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[12].Pets[8] = new PetsZona(9, 111, 31, 35, 0, 24, 75, 1, 0, 0);
   // The first entry to use 6 and 18 for the fifth and sixth arguments, the reverse of the 18 and
   // 6 pair. The same pair recurs in zones 23, 26 and 30.
   Configuration.Zonas[12].Pets[9] = new PetsZona(10, 90, 31, 35, 6, 18, 75, 1, 0, 0);
   Configuration.Zonas[12].Pets[10] = new PetsZona(11, 100, 31, 35, 0, 24, 75, 0, 0, 0);

  // Zone 13 starts on 35, zone 12's fourth argument, and spans 35 to 38.
  Configuration.Zonas[13] = new Zona(13, "Ferris Wheel Skyline", 13, 0, 353, 384);
  Configuration.Zonas[13].ObjetosZona = "14,15,16,82,97,122,147,157,187,239,298,57,99,146";

   Configuration.Zonas[13].Pets[0] = new PetsZona(1, 97, 35, 38, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[13].Pets[1] = new PetsZona(2, 147, 35, 38, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[13].Pets[2] = new PetsZona(3, 5, 35, 38, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[13].Pets[3] = new PetsZona(4, 13, 35, 38, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[13].Pets[4] = new PetsZona(5, 52, 35, 38, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[13].Pets[5] = new PetsZona(6, 88, 35, 38, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[13].Pets[6] = new PetsZona(7, 98, 35, 38, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[13].Pets[7] = new PetsZona(8, 44, 35, 38, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[13].Pets[8] = new PetsZona(9, 55, 35, 38, 18, 6, 75, 0, 0, 0);
   Configuration.Zonas[13].Pets[9] = new PetsZona(10, 14, 35, 38, 0, 24, 50, 0, 0, 0);

  // In this list 76 appears twice (after 64 and again after 75), so the same caution about
  // repeated values applies as in zone 5.
  Configuration.Zonas[14] = new Zona(14, "Power Plant", 14, 0, 385, 416);
  Configuration.Zonas[14].ObjetosZona = "7,8,9,10,11,12,15,64,76,93,97,75,76,49,92,175,215,266,286";

   Configuration.Zonas[14].Pets[0] = new PetsZona(1, 143, 38, 41, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[14].Pets[1] = new PetsZona(2, 27, 38, 41, 0, 24, 75, 1, 0, 0);
   Configuration.Zonas[14].Pets[2] = new PetsZona(3, 8, 38, 41, 18, 6, 100, 0, 0, 0);
   Configuration.Zonas[14].Pets[3] = new PetsZona(4, 147, 38, 41, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[14].Pets[4] = new PetsZona(5, 135, 38, 41, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[14].Pets[5] = new PetsZona(6, 98, 38, 41, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[14].Pets[6] = new PetsZona(7, 5, 38, 41, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[14].Pets[7] = new PetsZona(8, 26, 38, 41, 0, 24, 100, 1, 0, 0);
   Configuration.Zonas[14].Pets[8] = new PetsZona(9, 9, 38, 41, 18, 6, 50, 0, 0, 0);
   Configuration.Zonas[14].Pets[9] = new PetsZona(10, 142, 38, 41, 0, 24, 75, 0, 0, 0);
   // Second argument 98 was already used at index 5 with a seventh argument of 100; here it
   // appears again with 75.
   Configuration.Zonas[14].Pets[10] = new PetsZona(11, 98, 38, 41, 0, 24, 75, 0, 0, 0);

  // Zone 15's third argument, 42, is one past zone 14's fourth argument, 41, rather than equal to
  // it. Zones 15 to 29 each start one above the previous zone's fourth argument, for example 44 to
  // 45 and 49 to 50.
  Configuration.Zonas[15] = new Zona(15, "Purple City", 15, 0, 417, 448);
  Configuration.Zonas[15].ObjetosZona = "16,23,48,58,86,93,98,179,196,219,247,272,288,255,223";

   Configuration.Zonas[15].Pets[0] = new PetsZona(1, 77, 42, 44, 18, 6, 100, 0, 0, 0);
   Configuration.Zonas[15].Pets[1] = new PetsZona(2, 52, 42, 44, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[15].Pets[2] = new PetsZona(3, 100, 42, 44, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[15].Pets[3] = new PetsZona(4, 143, 42, 44, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[15].Pets[4] = new PetsZona(5, 152, 42, 44, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[15].Pets[5] = new PetsZona(6, 109, 42, 44, 0, 24, 50, 0, 0, 0);
   Configuration.Zonas[15].Pets[6] = new PetsZona(7, 67, 42, 44, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[15].Pets[7] = new PetsZona(8, 124, 42, 44, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[15].Pets[8] = new PetsZona(9, 88, 42, 44, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[15].Pets[9] = new PetsZona(10, 27, 42, 44, 0, 24, 50, 1, 0, 0);
   Configuration.Zonas[15].Pets[10] = new PetsZona(11, 14, 42, 44, 0, 24, 100, 0, 0, 0);

  // Zone 16 spans 45 to 49, and index 7 is its only entry with the 18 and 6 pair.
  Configuration.Zonas[16] = new Zona(16, "Red Moon", 16, 0, 449, 480);
  Configuration.Zonas[16].ObjetosZona = "23,15,8,60,77,99,113,128,148,195,214,228,248,272,284";

   Configuration.Zonas[16].Pets[0] = new PetsZona(1, 49, 45, 49, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[16].Pets[1] = new PetsZona(2, 82, 45, 49, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[16].Pets[2] = new PetsZona(3, 40, 45, 49, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[16].Pets[3] = new PetsZona(4, 12, 45, 49, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[16].Pets[4] = new PetsZona(5, 80, 45, 49, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[16].Pets[5] = new PetsZona(6, 83, 45, 49, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[16].Pets[6] = new PetsZona(7, 123, 45, 49, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[16].Pets[7] = new PetsZona(8, 55, 45, 49, 18, 6, 100, 0, 0, 0);
   Configuration.Zonas[16].Pets[8] = new PetsZona(9, 127, 45, 49, 0, 24, 25, 0, 0, 0);
   Configuration.Zonas[16].Pets[9] = new PetsZona(10, 50, 45, 49, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[16].Pets[10] = new PetsZona(11, 59, 45, 49, 0, 24, 50, 0, 0, 0);

  Configuration.Zonas[17] = new Zona(17, "Crystalline", 17, 0, 481, 512);
  Configuration.Zonas[17].ObjetosZona = "12,16,50,61,62,94,119,149,228,180,161,172,130,99,129,140";

   // Zone 17 places a 25 seventh argument at index 0. Entries are not ordered by that value
   // anywhere in the table.
   Configuration.Zonas[17].Pets[0] = new PetsZona(1, 150, 50, 55, 0, 24, 25, 0, 0, 0);
   Configuration.Zonas[17].Pets[1] = new PetsZona(2, 105, 50, 55, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[17].Pets[2] = new PetsZona(3, 52, 50, 55, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[17].Pets[3] = new PetsZona(4, 9, 50, 55, 18, 6, 100, 0, 0, 0);
   Configuration.Zonas[17].Pets[4] = new PetsZona(5, 48, 50, 55, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[17].Pets[5] = new PetsZona(6, 30, 50, 55, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[17].Pets[6] = new PetsZona(7, 81, 50, 55, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[17].Pets[7] = new PetsZona(8, 149, 50, 55, 0, 24, 50, 0, 0, 0);
   Configuration.Zonas[17].Pets[8] = new PetsZona(9, 106, 50, 55, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[17].Pets[9] = new PetsZona(10, 8, 50, 55, 0, 24, 75, 0, 0, 0);

  // Zone 18 starts at 56, one past zone 17's fourth argument of 55.
  Configuration.Zonas[18] = new Zona(18, "Red Moon Ladders", 18, 0, 513, 544);
  Configuration.Zonas[18].ObjetosZona = "51,50,49,59,60,61,62,63,79,78,77,196,204,212,220,232,288";

   Configuration.Zonas[18].Pets[0] = new PetsZona(1, 80, 56, 59, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[18].Pets[1] = new PetsZona(2, 83, 56, 59, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[18].Pets[2] = new PetsZona(3, 128, 56, 59, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[18].Pets[3] = new PetsZona(4, 40, 56, 59, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[18].Pets[4] = new PetsZona(5, 125, 56, 59, 0, 24, 25, 0, 0, 0);
   Configuration.Zonas[18].Pets[5] = new PetsZona(6, 95, 56, 59, 0, 24, 100, 1, 0, 0);
   Configuration.Zonas[18].Pets[6] = new PetsZona(7, 77, 56, 59, 18, 6, 100, 0, 0, 0);
   Configuration.Zonas[18].Pets[7] = new PetsZona(8, 103, 56, 59, 0, 24, 50, 0, 0, 0);
   Configuration.Zonas[18].Pets[8] = new PetsZona(9, 12, 56, 59, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[18].Pets[9] = new PetsZona(10, 50, 56, 59, 0, 24, 75, 0, 0, 0);

   // Zone 19 spans 60 to 63, again one above zone 18's fourth argument of 59.
   Configuration.Zonas[19] = new Zona(19, "Toxic Waste", 19, 0, 545, 576);
   Configuration.Zonas[19].ObjetosZona = "253,185,186,124,115,70,72,86,54,23,44,71,92,97";

    Configuration.Zonas[19].Pets[0] = new PetsZona(1, 1, 60, 63, 0, 24, 100, 0, 0, 0);
    Configuration.Zonas[19].Pets[1] = new PetsZona(2, 57, 60, 63, 18, 6, 100, 0, 0, 0);
    Configuration.Zonas[19].Pets[2] = new PetsZona(3, 155, 60, 63, 0, 24, 100, 0, 0, 0);
    Configuration.Zonas[19].Pets[3] = new PetsZona(4, 2, 60, 63, 0, 24, 75, 0, 0, 0);
    Configuration.Zonas[19].Pets[4] = new PetsZona(5, 81, 60, 63, 0, 24, 100, 0, 0, 0);
    Configuration.Zonas[19].Pets[5] = new PetsZona(6, 136, 60, 63, 0, 24, 100, 0, 0, 0);
    Configuration.Zonas[19].Pets[6] = new PetsZona(7, 16, 60, 63, 0, 24, 50, 0, 0, 0);
    Configuration.Zonas[19].Pets[7] = new PetsZona(8, 93, 60, 63, 0, 24, 25, 0, 0, 0);
    Configuration.Zonas[19].Pets[8] = new PetsZona(9, 109, 60, 63, 0, 24, 75, 0, 0, 0);
    Configuration.Zonas[19].Pets[9] = new PetsZona(10, 32, 60, 63, 0, 24, 75, 0, 0, 0);
    Configuration.Zonas[19].Pets[10] = new PetsZona(11, 36, 60, 63, 0, 24, 100, 1, 0, 0);

  // Zone 20 fills eleven entries, indexes 0 to 10, spanning 64 to 67.
  Configuration.Zonas[20] = new Zona(20, "Cave", 20, 0, 577, 608);
  Configuration.Zonas[20].ObjetosZona = "23,73,86,102,137,154,169,181,182,197,198,245,246,247,289";

    Configuration.Zonas[20].Pets[0] = new PetsZona(1, 85, 64, 67, 0, 24, 100, 0, 0, 0);
    Configuration.Zonas[20].Pets[1] = new PetsZona(2, 24, 64, 67, 0, 24, 100, 1, 0, 0);
    Configuration.Zonas[20].Pets[2] = new PetsZona(3, 48, 64, 67, 0, 24, 100, 0, 0, 0);
    Configuration.Zonas[20].Pets[3] = new PetsZona(4, 4, 64, 67, 0, 24, 100, 0, 0, 0);
    Configuration.Zonas[20].Pets[4] = new PetsZona(5, 70, 64, 67, 0, 24, 50, 0, 0, 0);
    Configuration.Zonas[20].Pets[5] = new PetsZona(6, 2, 64, 67, 0, 24, 100, 0, 0, 0);
    Configuration.Zonas[20].Pets[6] = new PetsZona(7, 62, 64, 67, 18, 6, 75, 0, 0, 0);
    Configuration.Zonas[20].Pets[7] = new PetsZona(8, 34, 64, 67, 0, 24, 100, 0, 0, 0);
    Configuration.Zonas[20].Pets[8] = new PetsZona(9, 114, 64, 67, 0, 24, 50, 0, 0, 0);
    Configuration.Zonas[20].Pets[9] = new PetsZona(10, 106, 64, 67, 0, 24, 75, 0, 0, 0);
    Configuration.Zonas[20].Pets[10] = new PetsZona(11, 18, 64, 67, 0, 24, 75, 1, 0, 0);

  // Zone 21 has an eight-value ObjetosZona list and twelve Pets entries, indexes 0 to 11.
  Configuration.Zonas[21] = new Zona(21, "Sandbags", 21, 0, 609, 640);
  Configuration.Zonas[21].ObjetosZona = "146,133,123,122,73,74,55,45";

     Configuration.Zonas[21].Pets[0] = new PetsZona(1, 44, 68, 71, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[21].Pets[1] = new PetsZona(2, 121, 68, 71, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[21].Pets[2] = new PetsZona(3, 124, 68, 71, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[21].Pets[3] = new PetsZona(4, 67, 68, 71, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[21].Pets[4] = new PetsZona(5, 146, 68, 71, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[21].Pets[5] = new PetsZona(6, 45, 68, 71, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[21].Pets[6] = new PetsZona(7, 136, 68, 71, 18, 6, 100, 0, 0, 0);
     Configuration.Zonas[21].Pets[7] = new PetsZona(8, 153, 68, 71, 0, 24, 25, 0, 0, 0);
     Configuration.Zonas[21].Pets[8] = new PetsZona(9, 152, 68, 71, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[21].Pets[9] = new PetsZona(10, 14, 68, 71, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[21].Pets[10] = new PetsZona(11, 88, 68, 71, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[21].Pets[11] = new PetsZona(12, 53, 68, 71, 0, 24, 50, 0, 0, 0);

  // Zone 22 also fills twelve entries, and its only entry with the 18 and 6 pair is at index 4.
  Configuration.Zonas[22] = new Zona(22, "Gymnasium", 22, 0, 641, 672);
  Configuration.Zonas[22].ObjetosZona = "163,145,144,15,23,20,135,134,281,282,257,261,285";

   Configuration.Zonas[22].Pets[0] = new PetsZona(1, 140, 72, 75, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[22].Pets[1] = new PetsZona(2, 16, 72, 75, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[22].Pets[2] = new PetsZona(3, 85, 72, 75, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[22].Pets[3] = new PetsZona(4, 155, 72, 75, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[22].Pets[4] = new PetsZona(5, 55, 72, 75, 18, 6, 100, 0, 0, 0);
   Configuration.Zonas[22].Pets[5] = new PetsZona(6, 132, 72, 75, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[22].Pets[6] = new PetsZona(7, 146, 72, 75, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[22].Pets[7] = new PetsZona(8, 116, 72, 75, 0, 24, 50, 0, 0, 0);
   Configuration.Zonas[22].Pets[8] = new PetsZona(9, 126, 72, 75, 0, 24, 25, 0, 0, 0);
   Configuration.Zonas[22].Pets[9] = new PetsZona(10, 141, 72, 75, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[22].Pets[10] = new PetsZona(11, 75, 72, 75, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[22].Pets[11] = new PetsZona(12, 111, 72, 75, 0, 24, 75, 1, 0, 0);

  // The values in zone 23's ObjetosZona are written in mixed order, starting with 286.
  Configuration.Zonas[23] = new Zona(23, "Lab", 23, 0, 673, 704);
  Configuration.Zonas[23].ObjetosZona = "286,217,48,229,9,15,277,55,53,225,226";

   Configuration.Zonas[23].Pets[0] = new PetsZona(1, 73, 76, 79, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[23].Pets[1] = new PetsZona(2, 7, 76, 79, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[23].Pets[2] = new PetsZona(3, 80, 76, 79, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[23].Pets[3] = new PetsZona(4, 124, 76, 79, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[23].Pets[4] = new PetsZona(5, 61, 76, 79, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[23].Pets[5] = new PetsZona(6, 113, 76, 79, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[23].Pets[6] = new PetsZona(7, 33, 76, 79, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[23].Pets[7] = new PetsZona(8, 74, 76, 79, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[23].Pets[8] = new PetsZona(9, 93, 76, 79, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[23].Pets[9] = new PetsZona(10, 29, 76, 79, 0, 24, 75, 1, 0, 0);
   // This entry combines the 6 and 18 pair with the lowest seventh argument, 25, and an eighth
   // argument of 1.
   Configuration.Zonas[23].Pets[10] = new PetsZona(11, 28, 76, 79, 6, 18, 25, 1, 0, 0);

   // Zone 24 fills twelve entries with the 80 and 83 pair, and none of them uses the 18 and 6 or 6
   // and 18 pairs.
   Configuration.Zonas[24] = new Zona(24, "Control Room", 24, 0, 705, 736);
   Configuration.Zonas[24].ObjetosZona = "23,15,47,85,95,155,261,262,263,193,194,195";

    Configuration.Zonas[24].Pets[0] = new PetsZona(1, 109, 80, 83, 0, 24, 100, 0, 0, 0);
    Configuration.Zonas[24].Pets[1] = new PetsZona(2, 121, 80, 83, 0, 24, 100, 0, 0, 0);
    Configuration.Zonas[24].Pets[2] = new PetsZona(3, 67, 80, 83, 0, 24, 100, 0, 0, 0);
    Configuration.Zonas[24].Pets[3] = new PetsZona(4, 146, 80, 83, 0, 24, 100, 0, 0, 0);
    Configuration.Zonas[24].Pets[4] = new PetsZona(5, 58, 80, 83, 0, 24, 75, 0, 0, 0);
    Configuration.Zonas[24].Pets[5] = new PetsZona(6, 31, 80, 83, 0, 24, 50, 0, 0, 0);
    Configuration.Zonas[24].Pets[6] = new PetsZona(7, 53, 80, 83, 0, 24, 100, 0, 0, 0);
    Configuration.Zonas[24].Pets[7] = new PetsZona(8, 45, 80, 83, 0, 24, 100, 0, 0, 0);
    Configuration.Zonas[24].Pets[8] = new PetsZona(9, 153, 80, 83, 0, 24, 50, 0, 0, 0);
    Configuration.Zonas[24].Pets[9] = new PetsZona(10, 71, 80, 83, 0, 24, 75, 0, 0, 0);
    Configuration.Zonas[24].Pets[10] = new PetsZona(11, 124, 80, 83, 0, 24, 75, 0, 0, 0);
    Configuration.Zonas[24].Pets[11] = new PetsZona(12, 120, 80, 83, 0, 24, 75, 0, 0, 0);

  // From zone 25 through zone 30 the third and fourth arguments are two apart, for example 84 and
  // 86 here.
  Configuration.Zonas[25] = new Zona(25, "Blue Moon Dawn", 25, 0, 737, 768);
  Configuration.Zonas[25].ObjetosZona = "23,17,59,77,114,141,168,215,227,187,128,273,301,291,266";

   Configuration.Zonas[25].Pets[0] = new PetsZona(1, 40, 84, 86, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[25].Pets[1] = new PetsZona(2, 78, 84, 86, 18, 6, 100, 0, 0, 0);
   Configuration.Zonas[25].Pets[2] = new PetsZona(3, 103, 84, 86, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[25].Pets[3] = new PetsZona(4, 50, 84, 86, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[25].Pets[4] = new PetsZona(5, 80, 84, 86, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[25].Pets[5] = new PetsZona(6, 119, 84, 86, 0, 24, 50, 0, 0, 0);
   Configuration.Zonas[25].Pets[6] = new PetsZona(7, 58, 84, 86, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[25].Pets[7] = new PetsZona(8, 128, 84, 86, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[25].Pets[8] = new PetsZona(9, 12, 84, 86, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[25].Pets[9] = new PetsZona(10, 125, 84, 86, 0, 24, 75, 0, 0, 0);

  Configuration.Zonas[26] = new Zona(26, "Electric Fence", 26, 0, 769, 800);
  Configuration.Zonas[26].ObjetosZona = "51,61,62,79,80,94,99,104,114,120";

   // Zone 26's first entry uses the 6 and 18 pair with 75 and 1, matching zone 12's index 9 entry
   // in all three of those arguments.
   Configuration.Zonas[26].Pets[0] = new PetsZona(1, 92, 87, 89, 6, 18, 75, 1, 0, 0);
   Configuration.Zonas[26].Pets[1] = new PetsZona(2, 148, 87, 89, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[26].Pets[2] = new PetsZona(3, 6, 87, 89, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[26].Pets[3] = new PetsZona(4, 30, 87, 89, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[26].Pets[4] = new PetsZona(5, 45, 87, 89, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[26].Pets[5] = new PetsZona(6, 144, 87, 89, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[26].Pets[6] = new PetsZona(7, 29, 87, 89, 0, 24, 75, 1, 0, 0);
   Configuration.Zonas[26].Pets[7] = new PetsZona(8, 37, 87, 89, 0, 24, 50, 1, 0, 0);
   Configuration.Zonas[26].Pets[8] = new PetsZona(9, 117, 87, 89, 0, 24, 50, 0, 0, 0);
   Configuration.Zonas[26].Pets[9] = new PetsZona(10, 125, 87, 89, 0, 24, 75, 0, 0, 0);

  Configuration.Zonas[27] = new Zona(27, "Jungle Stone", 27, 0, 801, 832);
  Configuration.Zonas[27].ObjetosZona = "14,15,8,116,110,164,166,178,242,265,297,221";

   // Zone 27's first three entries all have 1 as the eighth argument. Index 7 shares second
   // argument 92 with zone 26's first entry, but uses the 0 and 24 pair.
   Configuration.Zonas[27].Pets[0] = new PetsZona(1, 96, 90, 92, 0, 24, 100, 1, 0, 0);
   Configuration.Zonas[27].Pets[1] = new PetsZona(2, 22, 90, 92, 0, 24, 100, 1, 0, 0);
   Configuration.Zonas[27].Pets[2] = new PetsZona(3, 112, 90, 92, 0, 24, 100, 1, 0, 0);
   Configuration.Zonas[27].Pets[3] = new PetsZona(4, 130, 90, 92, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[27].Pets[4] = new PetsZona(5, 78, 90, 92, 18, 6, 100, 0, 0, 0);
   Configuration.Zonas[27].Pets[5] = new PetsZona(6, 118, 90, 92, 0, 24, 25, 0, 0, 0);
   Configuration.Zonas[27].Pets[6] = new PetsZona(7, 122, 90, 92, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[27].Pets[7] = new PetsZona(8, 92, 90, 92, 0, 24, 75, 1, 0, 0);
   Configuration.Zonas[27].Pets[8] = new PetsZona(9, 138, 90, 92, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[27].Pets[9] = new PetsZona(10, 156, 90, 92, 18, 6, 75, 0, 0, 0);

    // Zone 28 spans 93 to 95, one above zone 27's fourth argument of 92.
    Configuration.Zonas[28] = new Zona(28, "Stone Statue", 28, 0, 833, 864);
    Configuration.Zonas[28].ObjetosZona = "10,46,52,53,54,87,97,101,126,233,234,125,170,169";

     Configuration.Zonas[28].Pets[0] = new PetsZona(1, 40, 93, 95, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[28].Pets[1] = new PetsZona(2, 118, 93, 95, 0, 24, 25, 0, 0, 0);
     Configuration.Zonas[28].Pets[2] = new PetsZona(3, 136, 93, 95, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[28].Pets[3] = new PetsZona(4, 130, 93, 95, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[28].Pets[4] = new PetsZona(5, 53, 93, 95, 0, 24, 100, 0, 0, 0);
     Configuration.Zonas[28].Pets[5] = new PetsZona(6, 112, 93, 95, 0, 24, 100, 1, 0, 0);
     // The 18 and 6 pair combined with a seventh argument of 50 appears here, as it also does in
     // zone 11.
     Configuration.Zonas[28].Pets[6] = new PetsZona(7, 29, 93, 95, 18, 6, 50, 1, 0, 0);
     Configuration.Zonas[28].Pets[7] = new PetsZona(8, 153, 93, 95, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[28].Pets[8] = new PetsZona(9, 144, 93, 95, 0, 24, 75, 0, 0, 0);
     Configuration.Zonas[28].Pets[9] = new PetsZona(10, 101, 93, 95, 0, 24, 75, 0, 0, 0);

  // Zone 29 spans 96 to 98, and its indexes 7 and 9 both use the 18 and 6 pair.
  Configuration.Zonas[29] = new Zona(29, "Hall of Gold Statues", 29, 0, 865, 896);
  Configuration.Zonas[29].ObjetosZona = "12,23,57,65,84,131,161,204,228,247,218,217,219";

   Configuration.Zonas[29].Pets[0] = new PetsZona(1, 107, 96, 98, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[29].Pets[1] = new PetsZona(2, 53, 96, 98, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[29].Pets[2] = new PetsZona(3, 122, 96, 98, 0, 24, 50, 0, 0, 0);
   Configuration.Zonas[29].Pets[3] = new PetsZona(4, 30, 96, 98, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[29].Pets[4] = new PetsZona(5, 32, 96, 98, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[29].Pets[5] = new PetsZona(6, 101, 96, 98, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[29].Pets[6] = new PetsZona(7, 134, 96, 98, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[29].Pets[7] = new PetsZona(8, 55, 96, 98, 18, 6, 100, 0, 0, 0);
   Configuration.Zonas[29].Pets[8] = new PetsZona(9, 150, 96, 98, 0, 24, 25, 0, 0, 0);
   Configuration.Zonas[29].Pets[9] = new PetsZona(10, 28, 96, 98, 18, 6, 75, 1, 0, 0);
   Configuration.Zonas[29].Pets[10] = new PetsZona(11, 158, 96, 98, 0, 24, 75, 0, 0, 0);

  // Zone 30's third argument, 98, equals zone 29's fourth argument, so the two zones share that
  // value. Zone 30 is the last slot in the 31-element array.
  Configuration.Zonas[30] = new Zona(30, "Catwalk in the Sky", 30, 0, 897, 928);
  // This list is exactly the first five values of zone 1's ObjetosZona, in the same order.
  Configuration.Zonas[30].ObjetosZona = "42,52,69,70,89";

   // Zone 30 opens with the 6 and 18 pair and has the 18 and 6 pair at index 2, so both reversed
   // pairs occur in one zone.
   Configuration.Zonas[30].Pets[0] = new PetsZona(1, 160, 98, 100, 6, 18, 100, 0, 0, 0);
   Configuration.Zonas[30].Pets[1] = new PetsZona(2, 71, 98, 100, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[30].Pets[2] = new PetsZona(3, 78, 98, 100, 18, 6, 100, 0, 0, 0);
   Configuration.Zonas[30].Pets[3] = new PetsZona(4, 25, 98, 100, 0, 24, 75, 1, 0, 0);
   Configuration.Zonas[30].Pets[4] = new PetsZona(5, 144, 98, 100, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[30].Pets[5] = new PetsZona(6, 125, 98, 100, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[30].Pets[6] = new PetsZona(7, 58, 98, 100, 0, 24, 100, 0, 0, 0);
   Configuration.Zonas[30].Pets[7] = new PetsZona(8, 81, 98, 100, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[30].Pets[8] = new PetsZona(9, 113, 98, 100, 0, 24, 50, 0, 0, 0);
   Configuration.Zonas[30].Pets[9] = new PetsZona(10, 120, 98, 100, 0, 24, 75, 0, 0, 0);
   Configuration.Zonas[30].Pets[10] = new PetsZona(11, 128, 98, 100, 0, 24, 75, 0, 0, 0);
   // The final write fills index 11, giving zone 30 twelve entries. After this statement
   // Configuration.Zonas holds all 30 configured zones plus the default Zona at index 0.
   Configuration.Zonas[30].Pets[11] = new PetsZona(12, 156, 98, 100, 0, 24, 50, 0, 0, 0);

    }
}
