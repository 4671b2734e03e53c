/*
 * Registration and update result codes, grouped by value: 1 success, 10–14 rejected input, 31 no
 * update, 97–99 license or server failures.
 */
namespace ObdaVik.ObdaVikService {
    public enum RegistrationMessage {
        
        Success = 1,
        
        InvalidSerialNumber = 10,
        
        InvalidRegistrationCode = 11,
        
        InvalidName = 12,
        
        InvalidEmail = 13,
        
        InvalidUser = 14,
        
        NoUpdatesAvailable = 31,
        
        LicenseExpired = 97,
        
        LicenseBlocked = 98,
        
        UpdateServerError = 99,
    }
}
