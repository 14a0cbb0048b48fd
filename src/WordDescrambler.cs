using System;
using System.IO;
using System.Collections;


public class WordDescrambler
{
   //
   // Program to read in a scrambled word, and
   //  find all the legitimate words that use the same
   //  letters in a different order.
   //

   public static void Main()
   {


      System.Console.WriteLine("Welcome to the Word Descrambling program");
      // The loop ends only when the input ends; otherwise the program keeps asking for words until
      // the process is ended.
      for (; ; )
      {
         System.Console.Write("\nPlease input the scrambled word: ");
         String scrWord = System.Console.ReadLine();
         if (scrWord == null) break; //no more input
         ArrayList descramWords = Descramble(scrWord);
         System.Console.WriteLine("\nScrambled Word: " + scrWord);
         System.Console.WriteLine("\nPossible Descrambled Words: ");
         for (int i = 0; i < descramWords.Count; i++)
            System.Console.WriteLine(descramWords[i]);
      } //for;
   } //Main;

   /**
    *   Method that checks the given word with a list of words (dictionary) for all legitimate
    *   words that contain the same letters but in different order.
    * 
    * @param scrWord a scrambled word
    * @predicate scrWord should be scrambled word (no white spaces), contain the same letter as
    *				the original word
    *  
    * @pos_cond: 	returns an ArrayList of all legitimate words contained in the file "dict.txt" that contain
    * 				the same letters.
    */
   public static ArrayList Descramble(String scrWord)
   {
		//Set up ArrayLists to be used later
		string line="";
		ArrayList wordsInDict = new ArrayList(); //ArrayList of the words of dict.txt
	  	ArrayList legitWords = new ArrayList();//ArrayList of all the legitimate words 
	  
	  	
	  	try {
		  //read in words from the file "dict.txt"
		  using StreamReader openFile = new StreamReader("dict.txt");//open the file "dict.txt"	
		  int sizeOfWord = scrWord.Length;//getting the length of the scrambled word
		  while ((line = openFile.ReadLine())!=null) {//while there are words left in the files to read
			  // Only lines of the same length as the scrambled word are kept; SameLetters relies
			  // on this when it indexes each dictionary word up to scrWord.Length.
			  if(line.Length == sizeOfWord)
				wordsInDict.Add(line);//add the words into an ArrayList
		  }//while the file is not empty
		  openFile.Close();//close the file.
	  	}//try
		catch (Exception e) {//exception if the file is not found
			  // On any failure the error is printed and the lines read so far are still checked,
			  // so a missing file gives an empty result.
			  System.Console.WriteLine(e);
	  	}//catch
	  
		//call the new method: SameLetters
		legitWords = SameLetters(scrWord, wordsInDict);
		
		return legitWords;
   }//Descramble;
	
/**
    *   Method that checks the given legit word (compared with the ArrayList of legitimate words)
    *   if it contains the same letters with different order 
    * 
    * @param scrWord is the scramble words with a list of legitimate words
    * 
    * @predicate wordsInDict should be a list of all legitimate words.
    *			 scrWord should be scrambled word (no white spaces), contain the same letter as
    *				the original word
    *
    * @pos_cond: 	Checks if the current word in the wordsInDict has
    * 				the same letter as the scrambled word.
    */
   private static ArrayList SameLetters( String scrWord, ArrayList wordsInDict)
   {
     /*This method checks whether the given word has the same letter with a specific legitimate words.*/
		
	   
	   //Set up variables to be used later
	   ArrayList legitWords;
	   legitWords = new ArrayList();
	   
		// Repeated dictionary lines are reported once each, and the scrambled word itself is
		// listed if it is in the dictionary.
		for (int i = 0; i < wordsInDict.Count; i++) {//while there are words left in dict
			string wordsFromList = (string)wordsInDict[i];//get the words from dict.txt
			int length = scrWord.Length;//get the length of the scrambled word
			bool isLegit = true;

			//Since the words are of same length, is it possible to simply count the letters and compare them based on 
			//the words that are of the same length as the scrambled word
				for(int m=0; m<length; m++){//for all the letters
					int count1 = 0;//count for the current letter in the legit word
					int count2 =0;//count for the current letter in the scrambled word
					char a1 = scrWord[m];//character from the scrWord

					for (int n=0; n<length; n++) {//iterate through the letters of the legit word
						// Characters are compared exactly, so 'A' and 'a' count as different
						// letters.
						if(a1==wordsFromList[n]) {//if the letter is in the legit word, then
							count1++;//count++
						}
					}//for
					for(int j =0; j<length; j++) {//iterate through the letters of the scrambled word
						if(a1==scrWord[j]) {//if the letter is in the scrambled word, then
							count2++;//count++
						}//if
					}//for
					//if the count is not the same, then the word is not legitimate
					if(count1 != count2) {
						isLegit=false;//the word can't be used
						break;//break outside the loop since the word can't be legit
					}//if
				}//for
			//if the all of the characters are the same, then
			if(isLegit == true) {
				//then add the words found in dict.txt
				legitWords.Add(wordsFromList);//to be returned with the rest of the legit words
			}
		}//for

		return legitWords;//return the arraylist of legit words to Descramble.
	

   }//sameLetters

}//publicClass
