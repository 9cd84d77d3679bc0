var abp = abp || {};

// Axios as an ABP server expects it: marked as AJAX, with ABP's anti-forgery cookie sent back as a header.
axios.defaults.headers.common['X-Requested-With'] = 'XMLHttpRequest';
axios.defaults.xsrfCookieName = 'XSRF-TOKEN';
axios.defaults.xsrfHeaderName = 'RequestVerificationToken';
