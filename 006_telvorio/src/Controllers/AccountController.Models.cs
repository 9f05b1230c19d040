/*
 * Form models that MVC binding fills from the posted account forms. The Required attributes make
 * ModelState invalid when a value is missing or empty.
 */
namespace telvorio.Classes
{
    /// <summary>Login form of AccountController.LoginJson.</summary>
    public class vm_Login
    {
        /// <summary>
        /// Username and Password must be present, while RememberMe and ReturnUrl may be absent. A
        /// missing RememberMe binds as false.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public string Username { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public string Password { get; set; }
        public bool RememberMe { get; set; }
        public string ReturnUrl { get; set; }
    }

    /// <summary>Password reset request of AccountController.ResetPassword.</summary>
    public class vm_Email
    {
        [System.ComponentModel.DataAnnotations.Required]
        public string Email { get; set; }
    }

    /// <summary>New password with its reset key, AccountController.ResetPasswordConfirm.</summary>
    public class vm_PasswordReset
    {
        /// <summary>
        /// Token and ConfirmPassword carry no validation attribute, so a form without them still
        /// binds as valid.
        /// </summary>
        public string Token { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }
    }
}
