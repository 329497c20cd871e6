/*
 * Inicializar builds the challenge table in Configuration.Desafios: it logs a line, sets
 * NumeroDesafios to 43, allocates a fresh array and fills slots 1 to 43 with Desafio objects. The
 * entries form four groups, each tagged by a category string: Capturar (1 to 16), Victoria (17 to
 * 28), Combate (29 to 33) and MultiPlayer (34 to 43). Within each group the sixth argument grows
 * with every entry, and the second string's numeric suffix repeats it. Each call replaces any
 * array built by an earlier call.
 */
using UnityEngine;

public class ConfigurationDesafios 
{			
	public ConfigurationDesafios()
	{		
       
    }
    
     public static void  Inicializar()	
    {  Debug.Log ("INICIALIZAR DESAFIOS");
	// The array length is derived from this count, so the count must be raised before an entry
	// past 43 is added, or that assignment throws IndexOutOfRangeException.
	Configuration.NumeroDesafios=43;
	// The extra slot makes indices 1 to NumeroDesafios valid, so 43 + 1 gives 44 slots; index 0 is
	// never assigned and stays null, so a loop starting at 0 would meet a null.
	Configuration.Desafios= new Desafio[Configuration.NumeroDesafios +1];
	
	// In all 43 entries the first argument equals the array index and the third string ends in the
	// same two-digit number, so index, first argument and id suffix have to stay in step when
	// entries are inserted or reordered.
	Configuration.Desafios[1]=new Desafio(1,"sellenor.MagicDragonCazados1","ACHIEVEMENT_ID_01","First Dragon","Capturar",1,1);
	Configuration.Desafios[2]=new Desafio(2,"sellenor.MagicDragonCazados2","ACHIEVEMENT_ID_02","2 Dragons Caught","Capturar",2,5);
	Configuration.Desafios[3]=new Desafio(3,"sellenor.MagicDragonCazados5","ACHIEVEMENT_ID_03","5 Dragons Caught","Capturar",5,5);
	Configuration.Desafios[4]=new Desafio(4,"sellenor.MagicDragonCazados10","ACHIEVEMENT_ID_04","10 Dragons Caught","Capturar",10,5);
	Configuration.Desafios[5]=new Desafio(5,"sellenor.MagicDragonCazados20","ACHIEVEMENT_ID_05","20 Dragons Caught","Capturar",20,5);	
	Configuration.Desafios[6]=new Desafio(6,"sellenor.MagicDragonCazados30","ACHIEVEMENT_ID_06","30 Dragons Caught","Capturar",30,10);
	Configuration.Desafios[7]=new Desafio(7,"sellenor.MagicDragonCazados40","ACHIEVEMENT_ID_07","40 Dragons Caught","Capturar",40,10);
	Configuration.Desafios[8]=new Desafio(8,"sellenor.MagicDragonCazados50","ACHIEVEMENT_ID_08","50 Dragons Caught","Capturar",50,10);	
	Configuration.Desafios[9]=new Desafio(9,"sellenor.MagicDragonCazados60","ACHIEVEMENT_ID_09","60 Dragons Caught","Capturar",60,10);
	Configuration.Desafios[10]=new Desafio(10,"sellenor.MagicDragonCazados70","ACHIEVEMENT_ID_10","70 Dragons Caught","Capturar",70,10);
	Configuration.Desafios[11]=new Desafio(11,"sellenor.MagicDragonCazados80","ACHIEVEMENT_ID_11","80 Dragons Caught","Capturar",80,10);
	Configuration.Desafios[12]=new Desafio(12,"sellenor.MagicDragonCazados90","ACHIEVEMENT_ID_12","90 Dragons Caught","Capturar",90,15);
	Configuration.Desafios[13]=new Desafio(13,"sellenor.MagicDragonCazados100","ACHIEVEMENT_ID_13","100 Dragons Caught","Capturar",100,15);
	Configuration.Desafios[14]=new Desafio(14,"sellenor.MagicDragonCazados120","ACHIEVEMENT_ID_14","120 Dragons Caught","Capturar",120,15);
	Configuration.Desafios[15]=new Desafio(15,"sellenor.MagicDragonCazados140","ACHIEVEMENT_ID_15","140 Dragons Caught","Capturar",140,20);

       // The last capture entry, at 160, carries a title instead of a count, and its seventh
       // argument of 25 is the largest in its group.
       Configuration.Desafios[16] = new Desafio(16, "sellenor.MagicDragonCazados160", "ACHIEVEMENT_ID_16", "Dragon King", "Capturar", 160, 25);

       //VICTORIAS
       Configuration.Desafios[17] = new Desafio(17, "sellenor.MagicDragonVictorias1", "ACHIEVEMENT_ID_17", "First Victory", "Victoria", 1, 1);
       // Victory thresholds go 1, 5, 10, 25, 50 and on up to 5000, while the seventh argument
       // rises from 1 to 50 along the way.
       Configuration.Desafios[18] = new Desafio(18, "sellenor.MagicDragonVictorias5", "ACHIEVEMENT_ID_18", "5 Victories", "Victoria", 5, 5);
       Configuration.Desafios[19] = new Desafio(19 , "sellenor.MagicDragonVictorias10", "ACHIEVEMENT_ID_19", "10 Victories", "Victoria", 10, 5);
       Configuration.Desafios[20] = new Desafio(20, "sellenor.MagicDragonVictorias25", "ACHIEVEMENT_ID_20", "25 Victories", "Victoria", 25, 5);
       Configuration.Desafios[21] = new Desafio(21, "sellenor.MagicDragonVictorias50", "ACHIEVEMENT_ID_21", "50 Victories", "Victoria", 50, 5);
       Configuration.Desafios[22] = new Desafio(22, "sellenor.MagicDragonVictorias100", "ACHIEVEMENT_ID_22", "100 Victories", "Victoria", 100, 10);
       Configuration.Desafios[23] = new Desafio(23, "sellenor.MagicDragonVictorias250", "ACHIEVEMENT_ID_23", "250 Victories", "Victoria", 250, 10);
       Configuration.Desafios[24] = new Desafio(24, "sellenor.MagicDragonVictorias500", "ACHIEVEMENT_ID_24", "500 Victories", "Victoria", 500, 10);
       Configuration.Desafios[25] = new Desafio(25, "sellenor.MagicDragonVictorias750", "ACHIEVEMENT_ID_25", "750 Victories", "Victoria", 750, 10);
       Configuration.Desafios[26] = new Desafio(26, "sellenor.MagicDragonVictorias1000", "ACHIEVEMENT_ID_26", "1000 Victories", "Victoria", 1000, 15);
       Configuration.Desafios[27] = new Desafio(27, "sellenor.MagicDragonVictorias2000", "ACHIEVEMENT_ID_27", "Dragon Commander", "Victoria", 2000, 20);
       Configuration.Desafios[28] = new Desafio(28, "sellenor.MagicDragonVictorias5000", "ACHIEVEMENT_ID_28", "Victory King", "Victoria", 5000, 50);

       //USOS DE MAGIA
       Configuration.Desafios[29] = new Desafio(29, "sellenor.MagicDragonCombates100", "ACHIEVEMENT_ID_29", "New Dragon Warrior", "Combate", 100, 5);
       // The Combate group starts at 100 rather than 1 and at least doubles at each step up to
       // 2000, with seventh values climbing from 5 to 25 in steps of 5.
       Configuration.Desafios[30] = new Desafio(30, "sellenor.MagicDragonCombates200", "ACHIEVEMENT_ID_30", "Old Dragon Warrior", "Combate", 200, 10);
       Configuration.Desafios[31] = new Desafio(31, "sellenor.MagicDragonCombates500", "ACHIEVEMENT_ID_31", "Expert Dragon Warrior", "Combate", 500, 15);
       Configuration.Desafios[32] = new Desafio(32, "sellenor.MagicDragonCombates1000", "ACHIEVEMENT_ID_32", "Master Dragon Warrior", "Combate", 1000, 20);
       Configuration.Desafios[33] = new Desafio(33, "sellenor.MagicDragonCombates2000", "ACHIEVEMENT_ID_33", "King Dragon Warrior", "Combate", 2000, 25);

       //MULTIPLAYER
       Configuration.Desafios[34] = new Desafio(34, "sellenor.MagicDragonMulti5", "ACHIEVEMENT_ID_34", "5 MultiPlayer Victories", "MultiPlayer", 5, 1);
       // MultiPlayer seventh values start lower than those of the other groups, at 1 and 2, even
       // though the thresholds begin at 5.
       Configuration.Desafios[35] = new Desafio(35, "sellenor.MagicDragonMulti25", "ACHIEVEMENT_ID_35", "25 MultiPlayer Victories", "MultiPlayer", 25, 2);
       Configuration.Desafios[36] = new Desafio(36, "sellenor.MagicDragonMulti50", "ACHIEVEMENT_ID_36", "50 MultiPlayer Victories", "MultiPlayer", 50, 2);
       Configuration.Desafios[37] = new Desafio(37, "sellenor.MagicDragonMulti100", "ACHIEVEMENT_ID_37", "100 MultiPlayer Victories", "MultiPlayer", 100, 5);
       Configuration.Desafios[38] = new Desafio(38, "sellenor.MagicDragonMulti250", "ACHIEVEMENT_ID_38", "250 MultiPlayer Victories", "MultiPlayer", 250, 5);
       Configuration.Desafios[39] = new Desafio(39, "sellenor.MagicDragonMulti500", "ACHIEVEMENT_ID_39", "500 MultiPlayer Victories", "MultiPlayer", 500, 10);
       Configuration.Desafios[40] = new Desafio(40, "sellenor.MagicDragonMulti1000", "ACHIEVEMENT_ID_40", "1000 MultiPlayer Victories", "MultiPlayer", 1000, 10);
       Configuration.Desafios[41] = new Desafio(41, "sellenor.MagicDragonMulti2500", "ACHIEVEMENT_ID_41", "2500 MultiPlayer Victories", "MultiPlayer", 2500, 15);
       Configuration.Desafios[42] = new Desafio( 42, "sellenor.MagicDragonMulti5000", "ACHIEVEMENT_ID_42", "5000 MultiPlayer Victories", "MultiPlayer", 5000, 20);
       // Entry 43 is the last filled slot and equals NumeroDesafios, the highest valid index of
       // the array.
       Configuration.Desafios[43] = new Desafio(43, "sellenor.MagicDragonMulti10000", "ACHIEVEMENT_ID_43", "World Dragon Master", "MultiPlayer", 10000, 50);

    }
}
