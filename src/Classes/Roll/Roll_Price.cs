/*
 * Holds two flat records of pricing values for a roll, each keyed by Code, RollId and CarKindId:
 * RollPrice carries a FromTime/ToTime window with integer prices and DisTime, and RollDuration
 * carries day, week and month prices. Every property reads and writes its backing field directly
 * with no validation, so any value, including negative prices, is stored as given.
 */
using CommonLayer.Classes;

namespace CommonLayer.Classes.Roll
{
/// <summary>
/// اطلاعات قیمت گذاری رول بر حسب زمان
/// </summary>
public class RollPrice
{

  // اطلاعاتی که در درون جدول  موجود است
  private int    FCode        ;  
  /// <summary>
  /// The time bounds are plain strings that default to null until set, while every int field starts
  /// at zero; nothing checks their format or that FromTime precedes ToTime.
  /// </summary>
  private string FFromTime    ;  
  private string FToTime      ;  
  private int    FInputPrice  ;  
  private int    FHourePrice  ;  
  private int    FCarKindId   ;  
  private int    FFirstPrice  ;  
  private int    FRollId      ;  
  private int    FDisTime     ;  
  
  // دسترسی به فیلدهای مورد نظر
  public int  DisTime
  {
      get { return FDisTime; }
      set { FDisTime = value; }
  }  
  public int  CarKindId
  {
      get { return FCarKindId; }
      set { FCarKindId = value; }
  }  
  public int  Code
  {
      get { return FCode; }
      set { FCode = value; }
  }  
  public int  InputPrice
  {
      get { return FInputPrice; }
      set { FInputPrice = value; }
  }  
  public string  ToTime
  {
      get { return FToTime; }
      set { FToTime = value; }
  }  
  public string  FromTime
  {
      get { return FFromTime; }
      set { FFromTime = value; }
  }
  public int  RollId
  {
      get { return FRollId; }
      set { FRollId = value; }
  }      
  public int  HourePrice
  {
      get { return FHourePrice; }
      set { FHourePrice = value; }
  }
  public int  FirstPrice
  {
      get { return FFirstPrice; }
      set { FFirstPrice = value; }
  }          
}

/// <summary>
/// اطلاعات قیمت گذاری رول بر حسب مدت زمان
/// </summary>
public class RollDuration
{

 
  /// <summary>
  /// These fields repeat Code, CarKindId and RollId from RollPrice in separate storage; neither
  /// class refers to the other.
  /// </summary>
  private int    FCode            ;  
  private int    FCarKindId       ;
  private int    FDayPrice        ; 
  private int    FWeekPrice       ; 
  private int    FMounthPrice     ; 
  private int    FRollId          ; 
  
  
  public int  Code
  {
      get { return FCode; }
      set { FCode = value; }
  }

  public int  CarKindId
  {
      get { return FCarKindId; }
      set { FCarKindId = value; }
  }
  
  public int  DayPrice
  {
      get { return FDayPrice; }
      set { FDayPrice = value; }
  }

  
  public int  WeekPrice
  {
      get { return FWeekPrice; }
      set { FWeekPrice = value; }
  }
  

  public int  MounthPrice
  {
      get { return FMounthPrice; }
      set { FMounthPrice = value; }
  }

  public int  RollId
  {
      get { return FRollId; }
      set { FRollId = value; }
  }  
    
}
}
